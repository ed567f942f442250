using CyroNix.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CalteTra
{
    /// <summary>
    /// Starts and stops BLE sessions. Each Start method launches background tasks and returns at
    /// once. The tasks run until BleStop cancels their session's EndFlg, and then ConnectJob is
    /// called a second time to end the session.
    /// </summary>
    public class FormBLE
    {
        // Each Start makes a new one, so a stop reaches the tasks of the session it ends even when
        // another session has started since.
        private CancellationTokenSource EndFlg = new CancellationTokenSource();
        public static volatile bool adv_find;
        private Bluetooth_LE m_BLEset;
        /// <summary>
        /// Returns right away, and the return value is always false. Four devices, one per
        /// Def.ConDevice entry, are each searched for 3 s and connected in parallel. Each then
        /// stays connected until BleStop is called.
        /// </summary>
        public bool BleStart()
        {
            bool ret = false;

            CancellationToken end = (EndFlg = new CancellationTokenSource()).Token;

            Task.Run(async () =>
           {
               // Task.WhenAll finishes only when all four device tasks have seen the stop. The outer
               // Task.Run is not awaited, so callers never see that completion.
               await Task.WhenAll(new[] { Def.ConDevice[0], Def.ConDevice[1], Def.ConDevice[2], Def.ConDevice[3] }
                   .Select(targetDeviceName =>
                   {
                       Bluetooth_LE device = new Bluetooth_LE();
                       device.Init(targetDeviceName);
                       return device;
                   })
                   .Select(device => Task.Run(async () =>
                   {
                       device.DevSetting_flg = false;
                        //Bluetooth Low Energy 使用無し
                        device.LogReceive_flg = false;
                       // The search runs for a fixed 3 s window before it is ended and the connect
                       // is attempted, unless the session was stopped meanwhile. A device that is
                       // not found in that window is still passed to ConnectJob.
                       device.BleDeviceSearhStart();
                       await Task.Delay(3000);
                        device.BleDeviceSearhEnd();
                       if (end.IsCancellationRequested)
                       {
                           return;
                       }
                       device.ConnectJob();
                       // Polls every 1 s until the connect job reports it is no longer busy.
                       do
                       {
                           await Task.Delay(1000);
                       } while (device.BleConnectBusy);

                       // Polls the session's stop every 100 ms.
                       do
                       {
                           await Task.Delay(100);
                       } while (!end.IsCancellationRequested);

                       // The second ConnectJob call comes after the stop, and these methods use it
                       // to close the session.
                       device.ConnectJob();
                   })));
           });
            return ret;
        }

        /// <summary>
        /// Single-device session on ConDevice[0] in settings mode. The instance is kept in m_BLEset
        /// so that the send* methods can reach it.
        /// </summary>
        public bool BleDeviceSetStart()
        {
            bool ret = false;

            CancellationToken end = (EndFlg = new CancellationTokenSource()).Token;

            Task.Run(async () =>
           {
               await Task.WhenAll(new[] { Def.ConDevice[0] }
                   .Select(targetDeviceName =>
                   {
                       // Assigns the field, and the later sendCM1/sendW1/etc. calls rely on that.
                       // If a send* method is called before this runs, m_BLEset is null.
                       m_BLEset = new Bluetooth_LE();
                       m_BLEset.Init(targetDeviceName);
                       return m_BLEset;
                   })
                   .Select(device => Task.Run(async () =>
                   {
                       device.DevSetting_flg = true;
                        //Bluetooth Low Energy 使用無し
                       device.LogReceive_flg = false;
                       device.BleDeviceSearhStart();
                       await Task.Delay(3000);
                        device.BleDeviceSearhEnd();
                       if (end.IsCancellationRequested)
                       {
                           return;
                       }
                       device.ConnectJob();
                       do
                       {
                           await Task.Delay(1000);
                       } while (device.BleConnectBusy);

                        //NOTE:TORVOVAN-Monitorのセッティング項目を取得
                        device.SendCmdCM(1);
                       do
                       {
                           await Task.Delay(100);
                       } while (!end.IsCancellationRequested);

                       device.ConnectJob();
                       Win10MultiPeripheralsSample.FormMode.Rcv_flg = false;
                   })));
           });
            return ret;
        }

        /// <summary>
        /// Single-device log download. It waits for adv_find, which is set outside this class,
        /// before it connects. If BleStop is called first, the search ends without connecting.
        /// </summary>
        public bool BleLogStart()
        {
            bool ret = false;

            CancellationToken end = (EndFlg = new CancellationTokenSource()).Token;

            Task.Run(async () =>
           {
               await Task.WhenAll(new[] { Def.ConDevice[0] }
                   .Select(targetDeviceName =>
                   {
                       m_BLEset = new Bluetooth_LE();
                       m_BLEset.Init(targetDeviceName);
                       return m_BLEset;
                   })
                   .Select(device => Task.Run(async () =>
                   {
                       device.DevSetting_flg = false;
                        //Bluetooth Low Energy 使用有り
                        device.LogReceive_flg = true;
                       Form1.LogSearchStart_flg = true;
                       device.BleDeviceSearhStart();
                       await Task.Delay(3000);
                       // Busy-waits with no delay while adv_find is false, so it keeps one
                       // thread-pool thread spinning until an advertisement is found or BleStop is
                       // called.
                       while (true)
                       {
                           if (adv_find == false)
                           {
                               if (!end.IsCancellationRequested)
                               {
                                   continue;
                               }
                               else
                               {
                                   device.BleDeviceSearhEnd();
                                   device.LogReceive_flg = false;
                                   Win10MultiPeripheralsSample.FormMode.Rcv_flg = false;
                                   return;
                               }
                           }
                           else
                           {
                               break;
                           }
                       }
                       Form1.LogDeviceFound_flg = true;
                       device.BleDeviceSearhEnd();
                       device.ConnectJob();
                       do
                       {
                           await Task.Delay(1000);
                       } while (device.BleConnectBusy);

                       // sendGL is sent once after connecting. The loop below then resends it
                       // every 100 ms for as long as Form1.LogReceiveStart_flg is false.
                       Form1.LogRequest_flg = true;
                       sendGL();
                       do
                       {
                           await Task.Delay(100);
                           if (Form1.LogReceiveStart_flg == false)
                           {
                               sendGL();
                           }
                       } while (!end.IsCancellationRequested);

                       device.ConnectJob();
                       Win10MultiPeripheralsSample.FormMode.Rcv_flg = false;
                   })));
           });
            return ret;
        }

        /// <summary>
        /// Only cancels the session's EndFlg. Teardown happens in the running tasks, up to 100 ms later.
        /// </summary>
        public bool BleStop()
        {
            bool ret = false;
            EndFlg.Cancel();
            return ret;
        }

        //BLE_M
        public void sendCM1()
        {
            m_BLEset.SendCmdCM(1);
        }

        //BLE_M
        public void sendCM0()
        {
            m_BLEset.SendCmdCM(0);
        }

        //NOTE:リセット
        public void sendR1()
        {
            m_BLEset.SendCmdR1();
        }

        //NOTE:機器のセッティング変更時に使用する
        public void sendW1(string data)
        {
            m_BLEset.SendCmdW1(data);
        }

        //NOTE:RAMのデータを送信します
        public void sendSD()
        {
            m_BLEset.SendCmdSD();
        }

        //NOTE:適正な大きさのデータを受け取ります。
        public void sendDL()
        {
            m_BLEset.SendCmdDL();
        }

        //NOTE:ログ機器のセッティング項目を取得
        public void sendGL()
        {
            m_BLEset.SendCmdGL();
        }
    }
}
