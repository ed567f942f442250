/*
 * Two small holders for BLE state: BleStatus pairs a display text with a numeric connection state,
 * and DeviceWatcherInformation wraps a DeviceInformation found by a watcher. The wrapper exposes
 * the device Id, forwards watcher updates to the wrapped object and latches whether an
 * advertisement has been seen.
 */
using Windows.Devices.Enumeration;

namespace CyroNix.Common
{
    /// <summary>
    /// BLE接続状態
    /// </summary>
    public class BleStatus
    {
        /// <summary>
        /// 状態表示文字列
        /// </summary>
        public string StateText { get; set; }

        /// <summary>
        /// 0:接続可能 1:接続中/切断要求 2:切断 3:接続断(再接続待ち) 4:接続異常 10:接続処理中
        /// </summary>
        public int ConnectEnable { get; set; }
    }

    /// <summary>
    /// デバイスウオッチャーで見つけたデバイス
    /// </summary>
    public class DeviceWatcherInformation
    {
        private readonly DeviceInformation m_DeviceInformation;

        public DeviceWatcherInformation(DeviceInformation deviceInfo)
        {
            m_DeviceInformation = deviceInfo;
        }

        public string Id
        {
            get { return m_DeviceInformation.Id; }
        }

        /// <summary>
        /// アドバタイズを一度でも受信したか（検索停止後の切断でも参照するので、一度立てたら戻さない）
        /// </summary>
        public bool IsAdvertising { get; private set; }

        /// <summary>
        /// Only sets the flag; no member clears it.
        /// </summary>
        public void NotifyAdvertisementReceived()
        {
            IsAdvertising = true;
        }

        public void Update(DeviceInformationUpdate update)
        {
            m_DeviceInformation.Update(update);
        }
    }
}
