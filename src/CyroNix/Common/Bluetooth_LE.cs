/*
 * Finds one Bluetooth LE peripheral by its advertised name, connects to a single GATT service,
 * sends ASCII commands through a write characteristic and turns notification text into
 * measurement, reply or log records. `Init` must run first, because it creates `BleStat`, the
 * service and characteristic UUIDs and the CSV writer. After that, `BleDeviceSearhStart` runs a
 * `DeviceWatcher` that records the matching device, and `ConnectJob` switches between connecting
 * and disconnecting. `ReceiveNotification` sends each notification down one of three paths, chosen
 * by `LogReceive_flg` and `DevSetting_flg`: live 20-character records go to `AddMeasData`, STX/ETX
 * command replies go to `Data.BleMeasData`, and a downloaded log header plus its records go to
 * `AddLogData`. All paths share `m_RcvDataSave` as the reassembly buffer and `m_SaveMeasDateTime`
 * as the running timestamp.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Devices.Enumeration;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Storage.Streams;
using Windows.Security.Cryptography;
using CalteTra;

namespace CyroNix.Common
{
    partial class Bluetooth_LE
    {
        #region Variable definition area

        /// <summary>
		/// モバイルキット機器名
		/// </summary>
        private string m_DeviceName = "LINBLE-Z1";

        /// <summary>
        /// Two-character sampling-rate code cut from the log header at offset 14. `AddLogData`
        /// parses it, so it must be set before any log record arrives.
        /// </summary>
        private string s_rate = "";
        /// <summary>
        /// Index of the current CSV file for each of the four channels that `AddMeasData` picks by
        /// device name. It is only incremented when that channel's `row_count` reaches
        /// `Def.MaxData`.
        /// </summary>
        private int[] file_count = new int[4];
        /// <summary>
        /// Rows written to the current CSV file for each channel. When a row brings the count to 1,
        /// the file's basic data is written first. When it reaches `Def.MaxData`, the count goes
        /// back to 0 and a new file begins.
        /// </summary>
        private int[] row_count = new int[4];


        /// <summary>
        ///サービスUUID
        /// </summary>
        Guid UUID_SERVICE;
        /// <summary>
        ///notify・read用characteristic UUID
        /// </summary>
        Guid UUID_NOTIFY_READ;
        /// <summary>
        ///write用characteristic UUID
        /// </summary>
        Guid UUID_WRITE;

        /// <summary>
        /// Ble関連（CLT-MA305 BLEうちく握基準値UI接続デモプログラム流用）
        /// </summary>
        public BleStatus BleStat;
        /// <summary>
        /// Set to true at the start of `Connect` and back to false at its end, so it shows whether
        /// an async connection attempt is still running after `ConnectJob` has returned.
        /// </summary>
        public bool BleConnectBusy { get; set; }

        /// <summary>
        /// Set by `DeviceWatcher_Added` when the name matches. It is cleared by
        /// `DeviceWatcher_Removed` for the same Id and at each watcher start. `ConnectJob` does
        /// nothing while it is null or not advertising.
        /// </summary>
        public DeviceWatcherInformation m_TargetDeviceInfomation;
        /// <summary>
        /// デバイスウオッチャー
        /// </summary>
        private DeviceWatcher m_DeviceWatcher = null;
        /// <summary>
        /// 接続デバイス情報
        /// </summary>
        BluetoothLEDevice m_BluetoothLeConnectedDevice;
        /// <summary>
        /// gattサービス情報
        /// </summary>
        GattDeviceService m_GattPrimaryService;
        /// <summary>
        /// notify・read用キャラクタリスティック
        /// </summary>
        GattCharacteristic m_CharacteristicNotify;
        /// <summary>
        /// write用キャラクタリスティック
        /// </summary>
        GattCharacteristic m_CharacteristicWrite;
        /// <summary>
        /// デバイス接続ステータス
        /// </summary>
        public enum ConnectionProcessStatus
        {
            Success,                ///<接続成功
            PreprocessingError,     ///<接続準備エラー
            ServiceError,           ///<required service not found
            CharacteristicError,    ///<required characteristic not found
            CCCDError,              ///<Cccd setting error
        }


        /// <summary>
        /// 受信データ保管用
        /// </summary>
        string m_RcvDataSave = "";
        /// <summary>
        /// 通知間隔検査用インターバルカウンタ
        /// </summary>
        int m_IntervalCount = 0;
        /// <summary>
        /// データ受信状態（サンプリング周期1s用）
        /// </summary>
        bool m_DataValid = false;
        /// <summary>
        /// データ取り込み日時保管
        /// </summary>
        DateTime m_SaveMeasDateTime;

        /// <summary>
		/// 受信データBCC検査用定数
		/// </summary>
        const int MEAS_DATA_LEN = 20;//bcc含めた長さ
        /// <summary>
        /// The 14-digit `yyyyMMddHHmmss` timestamp plus the 2-character rate code, so 14 + 2 = 16.
        /// </summary>
        const int LOG_HEAD_LEN = 16;//ヘッダーのデータを含めた長さ
        /// <summary>
        /// `AddLogData` accepts only strings of exactly this length. Unlike the live path, it has
        /// no 19-character form.
        /// </summary>
        const int LOG_DATA_LEN = 20;//bcc含めたデータ長

        /// <summary>
        /// While true, and while no log download is running, notifications are read as STX/ETX
        /// framed command replies instead of measurement records.
        /// </summary>
        public bool DevSetting_flg = false;
        /// <summary>
        /// Set by `SendCmdGL` and cleared when the log terminator arrives. While set, it takes
        /// priority over both other receive modes.
        /// </summary>
        public bool LogReceive_flg = false;
        /// <summary>
        /// 0 while the log header is still awaited; 1 once the header has been parsed and records
        /// are being read.
        /// </summary>
        private int LogDataCnt;
        /// <summary>
        /// Timestamp parsed from the log header. It becomes the base time of the first stored log
        /// record.
        /// </summary>
        private DateTime logtime;
        /// <summary>
        /// Becomes true when a chunk starting with 's' arrives. The header is only parsed after
        /// that, so text received earlier is never read as a header.
        /// </summary>
        private bool LogStart;

        /// <summary>
        /// True after a chunk starting with '+' or '-' that was not a whole record, so that later
        /// chunks are appended to it. It is reset when a record completes or the buffer grows past
        /// 20 characters.
        /// </summary>
        bool m_RcvFirstDataDetect = false;

        /// <summary>
        /// Created in `Init`. It is used only by `AddMeasData`, when `Def.DispLimit` selects
        /// `LIMIT` mode.
        /// </summary>
        private CSV m_csv;

        #endregion

        #region Initial setting

        /// <summary>
        /// 初期化処理（コンストラクタ：起動１回のみ実行)
        /// </summary>
        public void Init(string deviceName)
        {

            // The name must equal the advertised `deviceInfo.Name` exactly. It is also compared
            // with `Def.ConDevice` to choose the channel slot.
            m_DeviceName = deviceName;

            /* ＢＬＥ変数初期化 */
            BleStat = new BleStatus();
            BleStat.StateText = "";
            // `ConnectEnable` is 0 here. `Connect` sets it to 10 and `ConnectInfoDispose` to 1.
            // `ConnectionStatusChanged` sets 2 or 3, and a failed connect sets 4. The handler
            // branches on 1 and 3.
            BleStat.ConnectEnable = 0;//接続可能
            // `new Guid` throws `FormatException` if a `Def` string is not a valid GUID, so these
            // constants must be well formed before `Init` runs.
            UUID_SERVICE = new Guid(Def.BleServiceUUID);
            UUID_NOTIFY_READ = new Guid(Def.BleNotifyReadUUID);
            UUID_WRITE = new Guid(Def.BleWriteWithoutResponceUUID);

            // One writer per instance. It holds no per-channel state; the file and row counters
            // live in this class.
            m_csv = new CSV();

        }


        #endregion

        #region Public function

        /// <summary>
        ///デバイス検索開始処理
        /// </summary>
        public void BleDeviceSearhStart()
        {
            // Each call builds a new watcher through `DeviceWatcher_Start` and clears any device
            // found before, so a search always starts from nothing.
            Util.WriteLine("[" + m_DeviceName + "]", "BleDeviceSearhStart");
            BleStat.StateText = "KDM30α：検索中";       //ble状態文字表示

            DeviceWatcher_Start();
        }

        /// <summary>
        /// デバイス検索終了処理（デバイスが見つからない場合以外は検索を止めない restart処理無しの場合）
        /// </summary>
        public void BleDeviceSearhEnd()
        {
            Util.WriteLine("[" + m_DeviceName + "]", "BleDeviceSearhEnd");
            // The text reports success only when a matching device is held and says it is
            // advertising. Otherwise it reports that no target was found.
            if (m_TargetDeviceInfomation != null && m_TargetDeviceInfomation.IsAdvertising)
            {
                BleStat.StateText = "KDM30α：検索終了";       //ble状態文字表示
            }
            else
            {
                BleStat.StateText = "KDM30α：対象デバイス未検出";       //ble状態文字表示                
            }
            
            // `m_DeviceWatcher` is only assigned in `DeviceWatcher_Start`, so
            // `BleDeviceSearhStart` must have run before this is called.
            m_DeviceWatcher.Stop();
        }

        /// <summary>
        /// 接続ジョブ
        /// </summary>
        public void ConnectJob()
        {
            // Does nothing until a matching, advertising device is known. After that, each call
            // toggles: it connects when no device object is held and disposes the connection when
            // one is.
            if (m_TargetDeviceInfomation != null && m_TargetDeviceInfomation.IsAdvertising)
            {
                //通信接続状態
                if (m_BluetoothLeConnectedDevice == null)
                {
                    /* 非接続中であれば接続開始 */
                    Util.WriteLine("[" + m_DeviceName + "] start connection", "ConnectJob");
                    // `Connect` is async void and runs on without being awaited. This method
                    // returns at once, and `BleConnectBusy` shows when the attempt has finished.
                    BleStat.StateText = "接続中";       //ble状態文字表示
                    
                    //デバイスに接続（非同期処理）
                    Connect();
                }
                else
                {
                    /* 接続中であれば切断 */
					Util.WriteLine("[" + m_DeviceName + "] start disconnection", "ConnectJob");
                    // Only disposal happens here. `ConnectInfoDispose` sets `ConnectEnable` to 1,
                    // so when the link later reports Disconnected, `ConnectionStatusChanged`
                    // clears the references and `ConnectJob` will connect again.
                    BleStat.StateText = "切断";       //ble状態文字表示
                    ConnectInfoDispose();
                }
            }
        }
        #endregion

        #region Send Function
        /// <summary>
        ///デバイス状態ステータス要求ﾖﾉ送信関数
        /// </summary>
        public void SendCmdMS()
        {
            Util.WriteLine("[" + m_DeviceName + "]", "SendCmdMS");
            // This command is sent without STX/ETX. Its checksum is 'M' (0x4D) + 'S' (0x53) =
            // 0xA0, so the bytes sent are "MSA0".
            string str = "MS" + MadeSndBCC("MS");
            SendWrite(str);
        }

        /// <summary>
        ///単位モード切り替え要求ﾖﾉ送信関数
        /// </summary>
        public void SendCmdCM(int i)
        {
            // The integer's decimal text becomes part of the payload. For i = 1 the payload is
            // "CM1": 0x43 + 0x4D + 0x31 = 0xC1, so the frame is STX "CM1C1" ETX.
            string ss = i.ToString();
            Util.WriteLine("[" + m_DeviceName + "]", "SendCmdCM");
            string str = "\u0002CM" + ss + MadeSndBCC("CM" + ss) + "\u0003";
            SendWrite(str);
        }

        /// <summary>
        ///周期切り替え要求ﾖﾉ送信関数
        /// </summary>
        public void SendCmdR1()
        {
            Util.WriteLine("[" + m_DeviceName + "]", "SendCmdR1");
            // 'R' (0x52) + '1' (0x31) = 0x83, so the frame is STX "R183" ETX.
            string str = "\u0002R1" + MadeSndBCC("R1") + "\u0003";
            SendWrite(str);
        }

        /// <summary>
        /// Sends the string exactly as given, with no framing or checksum added, so the caller must
        /// build the whole frame.
        /// </summary>
        public void SendCmdW1(string data)
        {
            Util.WriteLine("[" + m_DeviceName + "]", "SendCmdW1");
            SendWrite(data);
        }

        /// <summary>
		///端末時刻転送要求ﾖﾉ送信関数
        /// </summary>
        public void SendCmdSD()
        {
            Util.WriteLine("[" + m_DeviceName + "]", "SendCmdSD");
            // The 14-digit time from `Mode.dtDateTime` goes into both the payload and the checksum
            // input. The checksum covers "SD" plus those digits, but not STX or ETX.
            string str = "\u0002SD" + Mode.dtDateTime.ToString("yyyyMMddHHmmss") + MadeSndBCC("SD" + Mode.dtDateTime.ToString("yyyyMMddHHmmss")) + "\u0003";
            SendWrite(str);
        }
        /// <summary>
		///データ消去要求ﾖﾉ送信関数
        /// </summary>
        public void SendCmdDL()
        {
            Util.WriteLine("[" + m_DeviceName + "]", "SendCmdDL");
            // The checksum covers only "DL"; STX and ETX are added around it.
            string str = "\u0002DL" + MadeSndBCC("DL") + "\u0003";
            SendWrite(str);
        }
        public void SendCmdGL()
        {
            Util.WriteLine("[" + m_DeviceName + "]", "SendCmdGL");
            // The checksum of "GL011" is 71+76+48+49+49 = 293 = 0x125. Only the last two hex
            // digits are kept, so the frame ends "25" then ETX.
            string str = "\u0002GL011" + MadeSndBCC("GL011") + "\u0003";
            // The counter and flag are reset before writing because a reply notification can
            // arrive as soon as the write goes out, and it must reach the log-header path.
            LogDataCnt = 0;
            LogReceive_flg = true;
            SendWrite(str);
        }
        #endregion

        /// <summary>
        ///デバイス探査開始
        /// </summary>
        private void DeviceWatcher_Start()
        {
            // プロパティ取得文字列作成
            string aqsFilter = "(System.Devices.Aep.ProtocolId:=\"{bb7bb05e-5972-42b5-94fc-76eaa7084d49}\")";
            // デバイスウオッチャー取得
            string[] requestedProperties = { "System.Devices.Aep.DeviceAddress", "System.Devices.Aep.IsConnected", SignalStrengthProperty,
                "System.Devices.Aep.Bluetooth.Le.IsConnectable" };
            // Watches association endpoints for the protocol in the filter. Signal strength is
            // among the requested properties, so update events can carry it.
            m_DeviceWatcher = DeviceInformation.CreateWatcher(aqsFilter, requestedProperties, DeviceInformationKind.AssociationEndpoint);
            // デバイスウオッチャーイベント追加
            m_DeviceWatcher.Added += DeviceWatcher_Added;
            // The handlers are attached before `Start` so that no early event is missed.
            m_DeviceWatcher.Updated += DeviceWatcher_Updated;
            m_DeviceWatcher.Removed += DeviceWatcher_Removed;
            m_DeviceWatcher.EnumerationCompleted += DeviceWatcher_EnumerationCompleted;
            m_DeviceWatcher.Stopped += DeviceWatcher_Stopped;
            // Cleared before starting so that a device found by an earlier search cannot be
            // connected to.
            m_TargetDeviceInfomation = null;

            Util.WriteLine("[" + m_DeviceName + "] DeviceWatcher Start.", "DeviceWatcher_Start");
            // Events arrive on watcher callbacks from now on. `BleDeviceSearhEnd` stops the
            // watcher, but the handlers stay attached to it.
            m_DeviceWatcher.Start();
        }
        /// <summary>
        ///デバイス検出
        /// </summary>
        void DeviceWatcher_Added(DeviceWatcher sender, DeviceInformation deviceInfo)
        {
            // Entries without a name are skipped, so only named devices can match.
            if (0 == deviceInfo.Name.Length)
            {
                return;
            }

            // The comparison is exact and case-sensitive. If several entries carry the name, the
            // last one added replaces the earlier ones.
            if (deviceInfo.Name == m_DeviceName)
            {
                m_TargetDeviceInfomation = new DeviceWatcherInformation(deviceInfo);
            }
        }
        /// <summary>
        /// The same key is put in the watcher's requested properties and looked up in
        /// `DeviceWatcher_Updated`.
        /// </summary>
        const string SignalStrengthProperty = "System.Devices.Aep.SignalStrength";
        /// <summary>
        ///デバイス変更
        /// </summary>
		void DeviceWatcher_Updated(DeviceWatcher sender, DeviceInformationUpdate deviceInfoUpdate)
        {
            //指定デバイスがなければ何もしない
            if (null == m_TargetDeviceInfomation)
            {
                // Updates for other devices are ignored until a matching device has been found.
                return;
            }

			//デバイス一致でアップデート
            if (m_TargetDeviceInfomation.Id == deviceInfoUpdate.Id)
            {
                // RSSI値チェック
                if (deviceInfoUpdate.Properties.TryGetValue(SignalStrengthProperty, out object value))
                {
                    // The signal strength is only logged. Its presence, not its value, is what
                    // marks an advertisement.
                    int rssi = Convert.ToInt32(value);
                    Util.WriteLine($"[{m_DeviceName}] rssi={rssi}", "DeviceWatcher_Updated");

                    // Only updates that carry signal strength count as received advertisements.
                    // Updates without it still pass their other properties through `Update`.
                    m_TargetDeviceInfomation.NotifyAdvertisementReceived();

                    // A static flag on another class. It is set here and never cleared in this
                    // class.
                    FormBLE.adv_find = true;
                }

                // Applied for every matching update, whether or not it held signal strength.
                m_TargetDeviceInfomation.Update(deviceInfoUpdate);

            }
        }

        /// <summary>
        ///デバイス削除
        /// </summary>
        void DeviceWatcher_Removed(DeviceWatcher sender, DeviceInformationUpdate deviceInfoUpdate)
        {
            //指定デバイスがなければ何もしない
            if (null == m_TargetDeviceInfomation)
            {
                return;
            }

			//デバイス一致でクリア
            if (m_TargetDeviceInfomation.Id == deviceInfoUpdate.Id)
            {
                // Once cleared, `ConnectJob` stops acting until the watcher adds the device again.
                m_TargetDeviceInfomation = null;
            } 
        }
        /// <summary>
        ///デバイス列挙終了
        /// </summary>
        void DeviceWatcher_EnumerationCompleted(DeviceWatcher sender, object e)
        {
            // Logging only; the watcher keeps running after enumeration and still raises updates.
            Util.WriteLine("[" + m_DeviceName + "] DeviceWatcher_EnumerationCompleted.", "DeviceWatcher_EnumerationCompleted");
        }

        /// <summary>
        ///デバイス探査停止
        /// </summary>
        void DeviceWatcher_Stopped(DeviceWatcher sender, object e)
        {
            // Logging only; no state is changed when the watcher stops.
            Util.WriteLine("[" + m_DeviceName + "] DeviceWatcher_Stopped.", "DeviceWatcher_Stopped");
        }

        /// <summary>
        ///デバイス接続
        /// </summary>
        async private void Connect()
        {
            // Each failing step overwrites this value, and the block after the nested steps uses
            // it to choose the cleanup.
            ConnectionProcessStatus status = ConnectionProcessStatus.Success;

            BleConnectBusy = true;

            // Remains 10 after a successful connect. `ConnectionStatusChanged` sees 10 as "not 1",
            // so if the link drops it records 3 and later reconnects on its own.
            BleStat.ConnectEnable = 10;//ボタン操作禁止

            //
            //接続
            //
            m_BluetoothLeConnectedDevice = await BluetoothLEDevice.FromIdAsync(m_TargetDeviceInfomation.Id);
            // A null device means the Id could not be opened. No GATT objects exist yet, so there
            // is nothing to dispose.
            if (null == m_BluetoothLeConnectedDevice)
            {
                //# ERROR
                status = ConnectionProcessStatus.PreprocessingError;
            }
            else
            {
                //接続したデバイス情報表示
                Util.WriteLine("[" + m_DeviceName + "] BluetoothLEDevice.FromIDAsync OK.", "Connect");
                Util.WriteLine("[" + m_DeviceName + "] Id=" + m_TargetDeviceInfomation.Id + ".", "Connect");

                //サービス情報取得
                GattDeviceServicesResult servicessresult = await m_BluetoothLeConnectedDevice.GetGattServicesForUuidAsync(UUID_SERVICE, BluetoothCacheMode.Uncached);
                // `Uncached` makes the service list come from the device itself. When several
                // services match, only the first is used.
                if (GattCommunicationStatus.Success == servicessresult.Status && servicessresult.Services.Count > 0)
                {
                    Util.WriteLine("[" + m_DeviceName + "] Found primary service", "Connect");
                    Util.WriteLine($"[{m_DeviceName}] servicess={servicessresult.Services.Count}", "Connect");
                    // Stored so `ConnectInfoDispose` can release the service.
                    m_GattPrimaryService = servicessresult.Services[0];

                    //キャラクタリスティック取得　notify・read用
                    var characteristicNotifyresult = await servicessresult.Services[0].GetCharacteristicsForUuidAsync(UUID_NOTIFY_READ, BluetoothCacheMode.Uncached);
                    // The notify/read characteristic is also read uncached, and only the first
                    // match is used.
                    if (GattCommunicationStatus.Success == characteristicNotifyresult.Status && characteristicNotifyresult.Characteristics.Count > 0)
                    {
                        Util.WriteLine("[" + m_DeviceName + "] Found notify characteristic", "Connect");

                        m_CharacteristicNotify = characteristicNotifyresult.Characteristics[0];
                        // The handler is attached before notifications are enabled, so no early
                        // value is lost. `ConnectInfoClear` detaches it whenever setup fails
                        // later.
                        m_CharacteristicNotify.ValueChanged += ReceiveNotification;

                        //キャラクタリスティック取得　write用
                        var characteristicWriteresult = await servicessresult.Services[0].GetCharacteristicsForUuidAsync(UUID_WRITE);
                        if (GattCommunicationStatus.Success == characteristicWriteresult.Status && characteristicWriteresult.Characteristics.Count > 0)
                        {
                            Util.WriteLine("[" + m_DeviceName + "] Found write characteristic", "Connect");

                            // Found with the default cache mode, unlike the service and the notify
                            // characteristic.
                            m_CharacteristicWrite = characteristicWriteresult.Characteristics[0];

                            // Only the CCCD write is guarded. An exception from it is reported as
                            // `CharacteristicError`, not `CCCDError`.
                            try
                            {
                                Util.WriteLine("[" + m_DeviceName + "] Write enable notification to CCCD", "Connect");
                                //Notify情報取得の有効化
                                m_RcvDataSave = "";
                                // Writing the Notify value to the CCCD is what makes the device
                                // start sending `ValueChanged` events.
                                GattCommunicationStatus result = await m_CharacteristicNotify.WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue.Notify);
                                if (result == GattCommunicationStatus.Success)
                                {
                                    // Subscribed only after every step has succeeded, so link
                                    // status changes are handled only for fully set-up
                                    // connections.
                                    m_BluetoothLeConnectedDevice.ConnectionStatusChanged += ConnectionStatusChanged;

                                    string addStatusStr = "[" + m_DeviceName + "] 接続中: " + m_BluetoothLeConnectedDevice.Name;
                                    Util.WriteLine(addStatusStr, "Connect");
                                    BleStat.StateText = addStatusStr;       //ble状態文字表示
                                }
                                else
                                {
                                    // A non-success status, as opposed to an exception, is the
                                    // case reported as `CCCDError`.
                                    BleStat.StateText = "Failed to write to CCCD. Please disconnect.";
                                    //# ERROR
                                    status = ConnectionProcessStatus.CCCDError;
                                }
                            }
                            catch (Exception)
                            {
                                BleStat.StateText = "Connection failed.";
                                status = ConnectionProcessStatus.CharacteristicError;
                            }

                        }
                        else
                        {
                            BleStat.StateText = "Connection failed.";
                            // ERROR
                            status = ConnectionProcessStatus.CharacteristicError;
                        }
                    }
                    else
                    {
                        BleStat.StateText = "Connection failed.";
                        // ERROR
                        status = ConnectionProcessStatus.CharacteristicError;
                    }
                }
                else
                {
                    // アクセス不能　ERROR

                    m_BluetoothLeConnectedDevice.Dispose();
                    // A service failure disposes and clears the device here, so the shared cleanup
                    // below skips this case.
                    m_BluetoothLeConnectedDevice = null;
                    status = ConnectionProcessStatus.ServiceError;
                }
            }
            
            // These two failures leave the service and characteristic fields unset, so there is
            // nothing to dispose. The later failures dispose what was obtained and clear the
            // references, so that the next ConnectJob connects again.
            if(status == ConnectionProcessStatus.PreprocessingError || status == ConnectionProcessStatus.ServiceError)
            {
                // Value 4 marks a failed attempt. The next `ConnectJob` connects again because no
                // device object is held.
                BleStat.ConnectEnable = 4;
                BleStat.StateText = "接続異常発生、再度接続を行って下さい。";
            }else if(status != ConnectionProcessStatus.Success)
            {
                // Disposal sets `ConnectEnable` to 1 and clearing detaches both handlers. The 4
                // set just after overrides that 1.
                ConnectInfoDispose();
                ConnectInfoClear();
                BleStat.ConnectEnable = 4;
                BleStat.StateText = "接続異常発生、再度接続を行って下さい。";
            }

            // Reached after the success and failure branches alike, once the last await has
            // finished without throwing.
            BleConnectBusy = false;
        }
 
        /// <summary>
        ///デバイス通信切断
        /// </summary>
        private void Disconnect()
        {
            // Dispose runs before clear because clearing drops the references that disposal needs.
            Util.WriteLine("[" + m_DeviceName + "] Disconnect.", "Disconnect");
            ConnectInfoDispose();
            ConnectInfoClear();
        }

        private void ConnectInfoDispose()
        {
            try
            {
                // Set before disposing. A Disconnected event that arrives while it is 1 is treated
                // as the expected result of this call.
                BleStat.ConnectEnable = 1;//接続中

                // The notify characteristic's own service is disposed as well as the stored
                // primary service. Any exception is caught and ignored, so the caller always
                // carries on.
                if (m_CharacteristicNotify != null)
                {
                    m_CharacteristicNotify.Service.Dispose();
                }
                if (m_GattPrimaryService != null)
                {
                    m_GattPrimaryService.Dispose();
                }
                if (m_BluetoothLeConnectedDevice != null)
                {
                    m_BluetoothLeConnectedDevice.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 接続情報クリア（ConnectInfoDisposeで破棄した接続情報の参照を外す）
        /// 検出したデバイス(m_TargetDeviceInfomation)は再接続に使うので残す
        /// </summary>
        private void ConnectInfoClear()
        {
            // Handlers are detached before the references are nulled, so no event from a disposed
            // object reaches this instance.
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
            // `m_TargetDeviceInfomation` is left in place, so the next `ConnectJob` can reconnect
            // without a new search.
            m_BluetoothLeConnectedDevice = null;
        }

        /// <summary>
        /// Handles only Disconnected and Connected. Other status values fall through with no
        /// effect.
        /// </summary>
        private void ConnectionStatusChanged(BluetoothLEDevice sender, object e)
        {
            Util.WriteLine($"[{m_DeviceName}] ConnectionStatusChanged={sender.ConnectionStatus}", "ConnectionStatusChanged");
            if(sender.ConnectionStatus == BluetoothConnectionStatus.Disconnected)
            {
                // A value of 1 means `ConnectInfoDispose` ran first, so the disconnect was
                // requested and the references can be cleared.
                if (BleStat.ConnectEnable == 1)
                {
                    // Only references and handlers are released here; disposal has already
                    // happened.
                    ConnectInfoClear();

                    BleStat.StateText = "切断中です。";
                    BleStat.ConnectEnable = 2;
				}
                else
                {
                    // Any other value, such as 10 after a successful connect, marks a drop that
                    // was not requested, and the objects are kept.
                    BleStat.ConnectEnable = 3;
				}
            }
            else if(sender.ConnectionStatus == BluetoothConnectionStatus.Connected)
            {
                // A reconnect is done only after an unrequested drop, when the value is 3 from the
                // Disconnected branch.
                if (BleStat.ConnectEnable == 3)
                {
                    // Tearing down fully first lets `Connect` open new device and GATT objects.
                    // `Connect` is not awaited here.
                    Disconnect();
                    Connect();
                }
            }
        }
        /// <summary>
        ///受信データ表示
        /// </summary>
        private void ReceiveNotification(GattCharacteristic sender, GattValueChangedEventArgs eventArgs)
        {
            try
            {
                //受け取ったバイナリを文字列へ変換
                var reader = DataReader.FromBuffer(eventArgs.CharacteristicValue);
                // Sized to every byte in the notification, so the whole payload is decoded in one
                // go.
                byte[] arrByte = new byte[reader.UnconsumedBufferLength];
                reader.ReadBytes(arrByte);

                string rcvData = Encoding.GetEncoding("SHIFT-JIS").GetString(arrByte);

                Util.WriteLine($"[{m_DeviceName}] arrByte.Length={arrByte.Length} rcvData=" + rcvData, "ReceiveNotification");

                //デバイス設定してない時
                if (DevSetting_flg == false && LogReceive_flg == false)
                {
                    // A 19-character chunk is taken only if it has no '.'. `AddMeasData` checks
                    // its checksum and then inserts the point. Any other length starts or extends
                    // reassembly.
                    if (rcvData.Length == MEAS_DATA_LEN || (rcvData.Length == 19 && !rcvData.Contains(".")))//BCC無しでも受信できるように対応
                    {
                        //判定値データ登録
                        AddMeasData(rcvData);
                        m_RcvDataSave = "";
                        m_RcvFirstDataDetect = false;
                    }
                    else
                    {
                        // An empty notification makes this index throw. The outer catch swallows
                        // it and the chunk is dropped.
                        char first_chr = rcvData[0];//1文字目
                        //+-で始まったら保管
                        if (first_chr == '+' || first_chr == '-')
                        {
                            // A new sign character starts a fresh record and throws away any
                            // partial buffer.
                            m_RcvDataSave = rcvData;
                            m_RcvFirstDataDetect = true;
                        }
                        else
                        {
                            //ｂｌｅ通知で続けて通知されてきたら
                            if (m_RcvFirstDataDetect)
                            {
                                // Example: a 12-character chunk followed by an 8-character chunk
                                // makes 20, which completes a record.
                                m_RcvDataSave += rcvData;

                                if (m_RcvDataSave.Length == MEAS_DATA_LEN || (m_RcvDataSave.Length == 19 && !m_RcvDataSave.Contains(".")))//BCC無しでも受信できるように対応
                                {
                                    //判定値データ登録
                                    AddMeasData(m_RcvDataSave);
                                    m_RcvDataSave = "";
                                    m_RcvFirstDataDetect = false;
                                }
                                else
                                {
                                    // Example: 12 + 10 = 22 characters can never become a valid
                                    // record, so the buffer and the continuation flag are reset.
                                    if (m_RcvDataSave.Length > MEAS_DATA_LEN)
                                    {
                                        m_RcvDataSave = "";
                                        m_RcvFirstDataDetect = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Command-reply mode: replies are framed by STX (0x02) and ETX (0x03). ACK and NAK
                // arrive as separate chunks.
                if (DevSetting_flg == true && LogReceive_flg == false)
                {
                    // Set for every notification received in this mode, before framing is checked.
                    Win10MultiPeripheralsSample.FormMode.Rcv_flg = true;

                    //0x02で始まったら保管
                    if (char.Parse(rcvData.Substring(0, 1)) == 0x02)
                    {
                        // A chunk starting with STX replaces the buffer, discarding any earlier
                        // incomplete reply.
                        m_RcvDataSave = rcvData;

                        //0x03で終わらなかったら上書き
                        if (char.Parse(m_RcvDataSave.Substring((m_RcvDataSave.Length - 1), 1)) != 0x03)
                        {

                            // Waits for more chunks until the buffer ends with ETX.
                            return;
                        }
                    }
                    else
                    {
                        //ACK受信
                        if (char.Parse(rcvData.Substring(0, 1)) == 0x06 || char.Parse(rcvData.Substring(rcvData.Length - 1, 1)) == 0x06)
                        {
                            // An ACK (0x06) at either end of a chunk only raises the flag. The
                            // reply buffer is left alone.
                            Win10MultiPeripheralsSample.FormMode.Ack_flg = true;

                            return;
                        }

                        // A NAK (0x15) chunk is dropped with no flag set.
                        if (char.Parse(rcvData.Substring(0, 1)) == 0x15)//nack
                        {
                            return;
                        }
                        //0x02以外が始まったら
                        else
                        {
                            // A continuation chunk is appended, and the reply completes only when
                            // the joined text ends with ETX.
                            m_RcvDataSave += rcvData;

                            //0x03で終わらなかったら上書き
                            if (char.Parse(m_RcvDataSave.Substring((m_RcvDataSave.Length - 1), 1)) != 0x03)
                            {
                                return;
                            }
                        }
                    }
                    //0x03で終わったら研修データ取得完了
                    Data.BleMeasData = m_RcvDataSave;

                    // Characters 1–2, just after STX, hold the reply's command code. The completed
                    // reply stays in the buffer until the next STX chunk replaces it.
                    if (m_RcvDataSave.Substring(1, 2) == "R1")
                    {
                        Win10MultiPeripheralsSample.FormMode.R1_flg = true;
                    }

                    if (m_RcvDataSave.Substring(1, 2) == "R3")
                    {
                        Win10MultiPeripheralsSample.FormMode.R3_flg = true;
                    }
                    else if (m_RcvDataSave.Substring(1, 2) == "RD")
                    {
                        Win10MultiPeripheralsSample.FormMode.RD_flg = true;
                    }
                    else if (m_RcvDataSave.Substring(1, 2) == "SD")
                    {
                        Win10MultiPeripheralsSample.FormMode.SD_flg = true;
                    }
                }

                // Log download mode, started by `SendCmdGL`: first a header, then 20-character
                // records, until a 'p' is seen.
                if (LogReceive_flg == true)
                {
                    // Header phase. A chunk starting with 's' marks the start of the log, and the
                    // header follows the leading 's' characters.
                    if (LogDataCnt == 0)
                    {
                        if (rcvData.Substring(0, 1) == "s")
                        {
                           Form1.LogReceiveStart_flg = true;
                            m_RcvDataSave = "";
                            // Only the text after the leading run of 's' is kept. For example,
                            // "sssAB" leaves "AB".
                            m_RcvDataSave = StartPointSearch(rcvData);
                            LogStart = true;
                        }
                        else
                        {
                            // Chunks after the start marker are appended until the 16-character
                            // header is complete. Text joined before an 's' chunk arrives is
                            // thrown away when it does.
                            m_RcvDataSave += rcvData;
                        }

                        if (m_RcvDataSave.Length >= LOG_HEAD_LEN && LogStart == true)
                        {
                            string DateTimeFormat = "yyyyMMddHHmmss";
                            // `MEAS_DATA_LEN - 6` is 14, the length of the `yyyyMMddHHmmss`
                            // timestamp. A malformed header throws, and the catch drops the chunk.
                            logtime = DateTime.ParseExact(m_RcvDataSave.Substring(0, MEAS_DATA_LEN-6), DateTimeFormat, null);

                            // Characters 14–15 hold the rate code that `AddLogData` later parses.
                            s_rate = m_RcvDataSave.Substring(14, 2);

                            if (m_RcvDataSave.Length == LOG_HEAD_LEN)
                            {
                                m_RcvDataSave = "";
                            }
                            else
                            {
                                // Any characters after the header in the joined buffer start the
                                // first record.
                                m_RcvDataSave = m_RcvDataSave.Substring(LOG_HEAD_LEN, m_RcvDataSave.Length - LOG_HEAD_LEN);
                            }

                            // From here on, every chunk goes to the record branch.
                            LogDataCnt = 1;
                        }
                    }
                    else //受け取りデータをHOOPへ書き込む
                    {
                        // Record phase: chunks are joined, and whole 20-character records are cut
                        // from the front.
                        m_RcvDataSave += rcvData;

                        // Exactly 20 characters are stored only when they start with a sign.
                        // Either way the buffer is cleared.
                        if (m_RcvDataSave.Length == MEAS_DATA_LEN)
                        {
                            char first_chr = m_RcvDataSave[0];//1文字目
                            if (first_chr == '+' || first_chr == '-')
                            {
                                //判定値データ登録
                                AddLogData(m_RcvDataSave);
                            }
                            m_RcvDataSave = "";
                        }

                        else if (m_RcvDataSave.Length > MEAS_DATA_LEN)
                        {
                            char first_chr = m_RcvDataSave[0];//1文字目
                            if (first_chr == '+' || first_chr == '-')
                            {
                                //判定値データ登録
                                AddLogData(m_RcvDataSave.Substring(0, MEAS_DATA_LEN));
                            }
                            // Example: a 26-character buffer yields a record from characters 0–19
                            // and keeps 6 characters for the next chunk.
                            m_RcvDataSave = m_RcvDataSave.Substring(MEAS_DATA_LEN, m_RcvDataSave.Length - MEAS_DATA_LEN);
                        }

                        //"pppppp"で終わったら
                        if (m_RcvDataSave.Contains("p") || rcvData.Contains("p"))
                        {
                            // Resetting these four values returns the parser to live or command
                            // mode for the next notification.
                            m_RcvDataSave = "";
                            LogDataCnt = 0;
                            LogReceive_flg = false;
                            LogStart = false;

                            // Both UI flags are raised so the forms can notice that the download
                            // has finished.
                            Form1.LogReceiveEnd_flg = true;

                            Win10MultiPeripheralsSample.FormMode.GL_flg = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        ///デバイス通信書込
        /// </summary>
        async private void SendWrite(string str)
        {
            try
            {
                // Nothing is sent while no write characteristic is held or the string is empty,
                // and no status is reported.
                if (null != m_CharacteristicWrite && "" != str)
                {
                    // ASCII encoding turns any character above 0x7F into '?', so commands must
                    // stay within ASCII.
                    byte[] send_wr = Encoding.ASCII.GetBytes(str);
                    // Logs the first four bytes at most.
                    Util.WriteLine($"[{m_DeviceName}] str={str} wr={string.Join(":", send_wr.Take(4).Select(b => b.ToString("X")))}", "SendWrite");
                    var writer = CryptographicBuffer.CreateFromByteArray(send_wr);
                    // The write is sent without response and awaited inside this async void
                    // method, so callers return before it completes.
                    var result = await m_CharacteristicWrite.WriteValueAsync(writer, GattWriteOption.WriteWithoutResponse);

                    // A non-success status only changes the status text; the command is not sent
                    // again.
                    if (result != GattCommunicationStatus.Success)
                    {
                        BleStat.StateText = "Connection failed.";
                        //# ERROR
                    }
                    else
                    {
                        //書込み成功
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from encoding or the write is caught here, logged and shown as a
                // failed connection.
                BleStat.StateText = "Connection failed.";
                Util.WriteLine("ERROR:" + ex.Message + ", " + ex.Source + ", " + (ex.TargetSite?.ToString()), "SendWrite");
            }
        }


        /// <summary>
        ///判定値データ登録
        /// </summary>
        bool AddMeasData(string measCmdData)
        {
            // Returns false for bad length, bad checksum or a parse failure. It returns true when
            // a record is stored and also for the early returns on the data limit or the start-up
            // window.
            bool status = false;
            double fvalue;
            char chUnit;
            string sUnit;
            char chState;
            int iTemper = 0;


            DateTime saveDateTime;

            int ch_num;

            // The first three configured names map to slots 0–2; any other name falls to slot 3.
            if (m_DeviceName == Def.ConDevice[0])
            {
                ch_num = 0;
            }
            else if (m_DeviceName == Def.ConDevice[1])
            {
                ch_num = 1;
            }
            else if (m_DeviceName == Def.ConDevice[2])
            {
                ch_num = 2;
            }
            else
            {
                ch_num = 3;
            }

            try
            {
				// Only 20-character records and 19-character records without a decimal point reach
				// here.
				if (measCmdData.Length == MEAS_DATA_LEN || measCmdData.Length == MEAS_DATA_LEN - 1)
                {
                    //受信データの最後のBCCで比較
                    if (!CheckBCC(measCmdData))
                    {
                        // A record whose checksum fails is dropped, and no counters change.
                        return status;//BCCエラーの時は取得しない
                    }

                    //データが上限数を超えていた場合は強制的に切り上げる
                    if (Data.MeasDataLimitCount == true)
                    {
                        // Once the limit flag is set, records are accepted but not stored.
                        return true;
                    }

                    //小数点がついてなかったら加える
                    if (!measCmdData.Substring(1, 5).Contains("."))
                    {
                        // In the 19-character form, characters 1–4 are digits, so inserting at 5
                        // turns "+1234" into "+1234." and the record becomes 20 characters long.
                        measCmdData = measCmdData.Insert(5, ".");
                    }


                    //測定値取得
                    fvalue = double.Parse(measCmdData.Substring(1, 5));
                    //マイナスだったらマイナスに
                    if (measCmdData.Substring(0, 1) == "-")
                    {
                        // Characters 1–5 hold the magnitude and character 0 the sign. Anything
                        // other than '-' counts as positive.
                        fvalue = 0.0 - fvalue;
                    }

                    // Position of the point in the 5-character field. For "12.34" it is 2, and for
                    // the widened "1234." it is 4.
                    int dec_place = measCmdData.Substring(1, 5).IndexOf(".");

                    if (dec_place != -1)
                    {
                        Data.DecPoint[ch_num] = dec_place;
                    }
                    else
                    {
                        Data.DecPoint[ch_num] = 0;
                    }

                    //単位取得
                    chUnit = char.Parse(measCmdData.Substring(6, 1));

                    if (m_DeviceName == Def.ConDevice[0])
                    {
                        // Only the first channel updates the shared mode unit.
                        Mode.Mode1WriteData.Unit = chUnit;
                    }
                    sUnit = Def.GetUnitName(chUnit);
                    //状態取得（合格・不合格など）
                    chState = char.Parse(measCmdData.Substring(7, 1));

                    //電池電圧取得
                    string sBatt = measCmdData.Substring(8, 2);
                    // A battery voltage of "--" means no value and is stored as is. Otherwise the
                    // two digits are tenths of a volt, so "90" becomes "9.0".
                    if (sBatt != "--")
                    {
                        double fBattVolt;
                        //電池電圧取得成功時
                        fBattVolt = double.Parse(sBatt) / 10;
                        sBatt = fBattVolt.ToString("F1");
                    }

                    // The record's temperature field is not read on this path; a fixed 25 is
                    // stored.
                    iTemper = 25;//25度固定

                    //デバイスステータス
                    Data.DaviceStatus = int.Parse(measCmdData.Substring(13, 2));
                    //サンプリング情報(キーMCU->スマホ)
                    Mode.Mode1WriteData.SamplingRate = int.Parse(measCmdData.Substring(15, 2));
                    // The display rate always mirrors the device's sampling code.
                    Mode.Mode1WriteData.DisplayRate = Mode.Mode1WriteData.SamplingRate;
                    // The value is used as a period in seconds: it is compared with 1.0 and 0.01,
                    // and added as seconds or milliseconds.
                    double iSampling = Def.GetSamplingRate(Mode.Mode1WriteData.SamplingRate);

                    //サンプリング周期によるデータ欠けの対策
                    if (iSampling < 1.0)
                    {
                        //測定前にサンプリング周期が切り替わって（1sが1secになって）途中受信は無効
                        if (Data.RsvMeasDataCount[ch_num] == 0)
                        {
                            // `m_DataValid` belongs to this instance, and the first record of a
                            // channel always re-arms the start-up check.
                            m_DataValid = false;
                        }
                        //データ受信状態で一定時間内判定
                        if (m_DataValid == false)
                        {
                            // For periods under one second, records arriving within the first
                            // second after `Data.StartTime` are discarded. The first later record
                            // marks the stream valid and is stored.
                            TimeSpan ts = DateTime.Now - Data.StartTime;
                            if (ts.TotalSeconds < 1)
                            {
                                return true;
                            }
                            m_DataValid = true;
                            m_IntervalCount = 0;
                        }
                    }

                    //測定日時作成（サンプリング周期と、受信した時刻から）
                    if (Data.RsvMeasDataCount[ch_num] == 0)
                    {
                        // The first record of a channel is timestamped from the local clock. Later
                        // records add the period to it.
                        DateTime dt = DateTime.Now;
                        if (iSampling <= 0.01)
                        {
                            // 10ms単位以下の場合は0:00を0[ms]とする
                            saveDateTime = dt.AddTicks(-(dt.Ticks % (1000000)));
                            m_SaveMeasDateTime = saveDateTime;
                        }
                        else
                        {
                            // 10ms単位の場合は0:00を5[ms]とし、100ms単位以上の場合は0:00を50[ms]とする
                            long nDispSec;
                            if (iSampling < 1.0)
                            {
                                // 100ms単位の場合＝1000000tick
                                nDispSec = 1000000;
                            }
                            else
                            {
                                // 1s単位の場合＝10000000tick
                                nDispSec = 10000000;
                            }
                            // Adds half the unit and then truncates, which rounds to the nearest
                            // unit. With a 1 s unit, .6 s rounds up to the next second and .4 s
                            // rounds down.
                            saveDateTime = new DateTime(((dt.Ticks + (nDispSec >> 1)) - (dt.Ticks + (nDispSec >> 1)) % nDispSec), dt.Kind);
                            m_SaveMeasDateTime = saveDateTime;
                        }
                    }
                    else
                    {
                        int sec;
                        // The period is split into whole seconds. Under one second it is added as
                        // truncated milliseconds, so 0.1 adds 100 ms. Otherwise only whole seconds
                        // are added, so 1.5 adds 1 s.
                        sec = (int)iSampling;
                        if (sec == 0)
                        {
                            int ms;
                            ms = (int)(iSampling * 1000);
                            m_SaveMeasDateTime = m_SaveMeasDateTime.AddMilliseconds(ms);
                        }
                        else
                        {
                            m_SaveMeasDateTime = m_SaveMeasDateTime.AddSeconds(sec);
                        }
                    }

                    // A non-zero count makes the next record take the incremental timestamp
                    // branch.
                    Data.RsvMeasDataCount[ch_num]++;
                    m_IntervalCount++;

                    if (m_DeviceName == Def.ConDevice[0])
                    {
                        // The sampling code is parsed again from characters 15–16 for this
                        // channel's slot.
                        Data.RsvSampling[0] = int.Parse(measCmdData.Substring(15, 2));
                        Data.StructMeasData1.Add(new Data.MeasDataInfo(fvalue, sUnit, chState, sBatt, iTemper, m_SaveMeasDateTime));

                        // In `LIMIT` mode each record is also appended to a CSV file that rolls
                        // over after `Def.MaxData` rows.
                        if (Def.DispLimit == (int)DataSaveMode.LIMIT)
                        {
                            row_count[0]++;
                            if(row_count[0] == 1)
                            {
                                // Written only for the first row of each file. The 100.0 and
                                // -100.0 values are passed as given.
                                m_csv.MadeMeasCsvFileBasicDataAdd(Def.CsvFileName + "-" + Def.ConDevice[0], file_count[0], m_SaveMeasDateTime, iSampling, 100.0, -100.0, sUnit, Def.Coefficient, chState);
                            }
                            m_csv.MadeMeasCsvFileLimitAdd(Def.CsvFileName + "-" + Def.ConDevice[0], file_count[0], fvalue, m_SaveMeasDateTime, sBatt);
                            
                            // Example with `Def.MaxData` = 3: rows 1–3 go to file 0, then file 1
                            // is created. The next record becomes row 1 of file 1 and gets its
                            // basic data written.
                            if (row_count[0] == Def.MaxData)
                            {
                                file_count[0]++;
                                m_csv.MadeMeasCsvFileLimit(Def.CsvFileName + "-" + Def.ConDevice[0], file_count[0]);
                                row_count[0] = 0;
                            }
                        }
                    }
                    else if (m_DeviceName == Def.ConDevice[1])
                    {
                        // Same flow as the first channel, using slot 1 of the counters and its own
                        // data list.
                        Data.RsvSampling[1] = int.Parse(measCmdData.Substring(15, 2));
                        Data.StructMeasData2.Add(new Data.MeasDataInfo(fvalue, sUnit, chState, sBatt, iTemper, m_SaveMeasDateTime));

                        if (Def.DispLimit == (int)DataSaveMode.LIMIT)
                        {
                            row_count[1]++;
                            if (row_count[1] == 1)
                            {
                                m_csv.MadeMeasCsvFileBasicDataAdd(Def.CsvFileName + "-" + Def.ConDevice[1], file_count[1], m_SaveMeasDateTime, iSampling, 100.0, -100.0, sUnit, Def.Coefficient, chState);
                            }
                            m_csv.MadeMeasCsvFileLimitAdd(Def.CsvFileName + "-" + Def.ConDevice[1], file_count[1], fvalue, m_SaveMeasDateTime, sBatt);

                            if (row_count[1] == Def.MaxData)
                            {
                                file_count[1]++;
                                m_csv.MadeMeasCsvFileLimit(Def.CsvFileName + "-" + Def.ConDevice[1], file_count[1]);
                                row_count[1] = 0;
                            }
                        }
                    }
                    else if (m_DeviceName == Def.ConDevice[2])
                    {
                        // Same flow as the first channel, using slot 2.
                        Data.RsvSampling[2] = int.Parse(measCmdData.Substring(15, 2));
                        Data.StructMeasData3.Add(new Data.MeasDataInfo(fvalue, sUnit, chState, sBatt, iTemper, m_SaveMeasDateTime));
                        if (Def.DispLimit == (int)DataSaveMode.LIMIT)
                        {
                            row_count[2]++;
                            if (row_count[2] == 1)
                            {
                                m_csv.MadeMeasCsvFileBasicDataAdd(Def.CsvFileName + "-" + Def.ConDevice[2], file_count[2], m_SaveMeasDateTime, iSampling, 100.0, -100.0, sUnit, Def.Coefficient, chState);
                            }
                            m_csv.MadeMeasCsvFileLimitAdd(Def.CsvFileName + "-" + Def.ConDevice[2], file_count[2], fvalue, m_SaveMeasDateTime, sBatt);

                            if (row_count[2] == Def.MaxData)
                            {
                                file_count[2]++;
                                m_csv.MadeMeasCsvFileLimit(Def.CsvFileName + "-" + Def.ConDevice[2], file_count[2]);
                                row_count[2] = 0;
                            }

                        }
                    }
                    else
                    {
                        // Slot 3 also takes any device name that matched none of the first three.
                        Data.RsvSampling[3] = int.Parse(measCmdData.Substring(15, 2));
                        Data.StructMeasData4.Add(new Data.MeasDataInfo(fvalue, sUnit, chState, sBatt, iTemper, m_SaveMeasDateTime));
                        if (Def.DispLimit == (int)DataSaveMode.LIMIT)
                        {
                            row_count[3]++;
                            if (row_count[3] == 1)
                            {
                                m_csv.MadeMeasCsvFileBasicDataAdd(Def.CsvFileName + "-" + Def.ConDevice[3], file_count[3], m_SaveMeasDateTime, iSampling, 100.0, -100.0, sUnit, Def.Coefficient, chState);
                            }
                            m_csv.MadeMeasCsvFileLimitAdd(Def.CsvFileName + "-" + Def.ConDevice[3], file_count[3], fvalue, m_SaveMeasDateTime, sBatt);

                            if (row_count[3] == Def.MaxData)
                            {
                                file_count[3]++;
                                m_csv.MadeMeasCsvFileLimit(Def.CsvFileName + "-" + Def.ConDevice[3], file_count[3]);
                                row_count[3] = 0;
                            }
                        }
                    }

					// Reached only when the record has been stored.
					status = true;
                }
            }
            catch (Exception ex)
            {
                //メモリ不足の時
                if (ex.HResult == Data.E_OUTOFMEMORY)
                {
                    // Out-of-memory sets the limit flag, so later calls return early without
                    // storing. Other exceptions leave the status false.
                    Data.MeasDataLimitCount = true;
                }
            }
             
            return status;

        }

        /// <summary>
        /// Stores one downloaded log record on channel slot 0. Unlike `AddMeasData`, it skips the
        /// checksum and requires a sign character. It reads characters 10–12 into the temperature
        /// value, takes its rate from the log header and bases the first timestamp on `logtime`.
        /// </summary>
        bool AddLogData(string measCmdData)
        {
            bool status = false;
            double fvalue;
            char chUnit;
            string sUnit;
            char chState;
            int iTemper = 0;


            DateTime saveDateTime;

            try
            {
                // Only exact 20-character records are read. Any other length returns false.
                if (measCmdData.Length == LOG_DATA_LEN)
                {
                    //データが上限数を超えていた場合は強制的に切り上げる
                    if (Data.MeasDataLimitCount == true)
                    {
                        return true;
                    }

                    //測定値取得
                    fvalue = double.Parse(measCmdData.Substring(1, 5));
                    //マイナスだったらマイナスに
                    if (measCmdData.Substring(0, 1) == "-")
                    {
                        fvalue = 0.0 - fvalue;
                    }
                    else if(measCmdData.Substring(0, 1) != "+") //プラスじゃなかったら無効
                    {
                        // A record whose first character is neither sign is skipped but reported
                        // as handled.
                        return true;
                    }

                    int dec_place = measCmdData.Substring(1, 5).IndexOf(".");

                    if (dec_place != -1)
                    {
                        // Log records always update the decimal position of slot 0.
                        Data.DecPoint[0] = dec_place;
                    }
                    else
                    {
                        Data.DecPoint[0] = 0;
                    }

                    //単位取得
                    chUnit = char.Parse(measCmdData.Substring(6, 1));

                    // The shared unit is always updated, since log data belongs to slot 0.
                    Mode.Mode1WriteData.Unit = chUnit;

                    sUnit = Def.GetUnitName(chUnit);
                    //状態取得（合格・不合格など）
                    chState = char.Parse(measCmdData.Substring(7, 1));

                    //電池電圧取得
                    string sBatt = measCmdData.Substring(8, 2);
                    if (sBatt != "--")
                    {
                        double fBattVolt;
                        //電池電圧取得成功時
                        fBattVolt = double.Parse(sBatt) / 10;
                        sBatt = fBattVolt.ToString("F1");
                    }

                    //圧力
                    iTemper = int.Parse(measCmdData.Substring(10, 3));

                    //サンプリング周期(ログで取得した物を優先)
                    Mode.Mode1WriteData.SamplingRate = int.Parse(s_rate);
                    // The rate comes from the log header through `s_rate`, not from the record
                    // itself.
                    Mode.Mode1WriteData.DisplayRate = Mode.Mode1WriteData.SamplingRate;
                    double iSampling = Def.GetSamplingRate(Mode.Mode1WriteData.SamplingRate);

                    //サンプリング周期によるデータ欠けの対策
                    if (iSampling < 1.0)
                    {
                        //測定前にサンプリング周期が切り替わって（1sが1secになって）途中受信は無効
                        if (Data.RsvMeasDataCount[0] == 0)
                        {
                            m_DataValid = false;
                        }
                        //データ受信状態で一定時間内判定
                        if (m_DataValid == false)
                        {
                            // The start-up window is measured against the current clock and
                            // `Data.StartTime`, even though timestamps come from the log.
                            TimeSpan ts = DateTime.Now - Data.StartTime;
                            if (ts.TotalSeconds < 1)
                            {
                                return true;
                            }
                            m_DataValid = true;
                            m_IntervalCount = 0;
                        }
                    }

                    //測定日時作成（サンプリング周期と、受信した時刻から）
                    if (Data.RsvMeasDataCount[0] == 0)
                    {
                        // The first log record's time comes from the header, not the receive time,
                        // and is rounded in the same way as live data.
                        DateTime dt = logtime;
                        if (iSampling <= 0.01)
                        {
                            // 10ms単位以下の場合は0:00を0[ms]とする
                            saveDateTime = dt.AddTicks(-(dt.Ticks % (1000000)));
                            m_SaveMeasDateTime = saveDateTime;
                        }
                        else
                        {
                            // 10ms単位の場合は0:00を5[ms]とし、100ms単位以上の場合は0:00を50[ms]とする
                            long nDispSec;
                            if (iSampling < 1.0)
                            {
                                // 100ms単位の場合＝1000000tick
                                nDispSec = 1000000;
                            }
                            else
                            {
                                // 1s単位の場合＝10000000tick
                                nDispSec = 10000000;
                            }
                            saveDateTime = new DateTime(((dt.Ticks + (nDispSec >> 1)) - (dt.Ticks + (nDispSec >> 1)) % nDispSec), dt.Kind);
                            m_SaveMeasDateTime = saveDateTime;
                        }
                    }
                    else
                    {
                        int sec;
                        sec = (int)iSampling;
                        if (sec == 0)
                        {
                            int ms;
                            ms = (int)(iSampling * 1000);
                            m_SaveMeasDateTime = m_SaveMeasDateTime.AddMilliseconds(ms);
                        }
                        else
                        {
                            m_SaveMeasDateTime = m_SaveMeasDateTime.AddSeconds(sec);
                        }
                    }

                    // Shares the slot-0 counter with live data, so a non-zero count from earlier
                    // live records makes log timestamps continue from `m_SaveMeasDateTime`.
                    Data.RsvMeasDataCount[0]++;
                    m_IntervalCount++;

                    // Log records go only to the first data list; no CSV row is written on this
                    // path.
                    Data.StructMeasData1.Add(new Data.MeasDataInfo(fvalue, sUnit, chState, sBatt, iTemper, m_SaveMeasDateTime));

                    status = true;
                }
            }
            catch (Exception ex)
            {
                //メモリ不足の時
                if (ex.HResult == Data.E_OUTOFMEMORY)
                {
                    Data.MeasDataLimitCount = true;
                }
            }

            return status;
        }

        /// <summary>
        ///スタートポイント検索
        /// </summary>
        string StartPointSearch(string SearchData)
        {
            // Scans for the first character that is not 's'. An empty string or one made only of
            // 's' returns "".
            int i;
            string stPointRet = "";
            for (i = 0; i < SearchData.Length; i++)
            {
                if (SearchData.Substring(i, 1) != "s")
                {
                    stPointRet = SearchData.Substring(i, SearchData.Length-i);//次から次から
                    break;
                }
            }

            return stPointRet;
        }

        /// <summary>
        ///受信データBCCチェック
        /// </summary>
        bool CheckBCC(string rcvCmdData)
        {
            // The record's last two characters are compared with a checksum recomputed over the
            // rest.
            bool status = false;

            string madeBCC = MadeRcvBCC(rcvCmdData);

            // Must be uppercase hex, because the computed value comes from `ToString("X")`.
            string rcvBCC = rcvCmdData.Substring(rcvCmdData.Length - 2, 2);

            if (madeBCC.CompareTo(rcvBCC) == 0)
            {
                status = true;
            }
            return status;
        }


        /// <summary>
        ///受信データBCC作成
        /// </summary>
        string MadeRcvBCC(string rcvCmdData)
        {
            // The last two characters are the received checksum, so they are left out of the sum.
            int cmdlen = rcvCmdData.Length-2;//bcc部分を除く
            int bccnum = 0;
            string Rcvbcc = "00";

            try
            {

                for (int i = 0; i < cmdlen; i++)
                {
                    // Each character's code is added, so the sum is a plain additive checksum over
                    // the payload.
                    bccnum += (int)char.Parse(rcvCmdData.Substring(i, 1));
                }

                Rcvbcc = bccnum.ToString("X");
                // Only the low byte is kept. For example, a sum of 0x1A3 gives "A3".
                Rcvbcc = Rcvbcc.Substring(Rcvbcc.Length - 2, 2);

            }
            catch (Exception)
            {
            }

            return Rcvbcc;
        }


        /// <summary>
        ///送信データBCC作成
        /// </summary>
        string MadeSndBCC(string sndCmdData)
        {
            // Unlike the receive version, every character is summed, because the checksum is
            // appended after this text.
            int cmdlen = sndCmdData.Length;
            int bccnum = 0;
            string Sndbcc = "00";

            try
            {

                for (int i = 0; i < cmdlen; i++)
                {
                    bccnum += (int)char.Parse(sndCmdData.Substring(i, 1));
                }

                Sndbcc = bccnum.ToString("X");
                // Keeps the last two hex digits of the sum. "MS" sums to 0xA0, so the result is
                // "A0".
                Sndbcc = Sndbcc.Substring(Sndbcc.Length - 2, 2);

            }
            catch (Exception)
            {
            }

            return Sndbcc;
        }


    }
 
}
