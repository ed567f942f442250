using Windows.Devices.Enumeration;

namespace CyroNix.Common
{
    partial class Bluetooth_LE
    {
        /// <summary>
        ///デバイス探査停止
        /// </summary>
        void DeviceWatcher_Stopped(DeviceWatcher sender, object e)
        {
            Util.WriteLine("[" + m_DeviceName + "] DeviceWatcher_Stopped.", "DeviceWatcher_Stopped");
        }

        /// <summary>
        /// 接続情報クリア（ConnectInfoDisposeで破棄した接続情報の参照を外す）
        /// 検出したデバイス(m_TargetDeviceInfomation)は再接続に使うので残す
        /// </summary>
        private void ConnectInfoClear()
        {
            if (m_CharacteristicNotify != null)
            {
                m_CharacteristicNotify.ValueChanged -= ReceiveNotification;
            }
            if (m_BluetoothLeConnectedDevice != null)
            {
                m_BluetoothLeConnectedDevice.ConnectionStatusChanged -= ConnectionStatusChanged;
            }
            m_CharacteristicNotify = null;
            m_CharacteristicWrite = null;
            m_GattPrimaryService = null;
            m_BluetoothLeConnectedDevice = null;
        }
    }
}
