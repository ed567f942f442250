using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using CalteTra.CustomControlLibrary;
using CyroNix;
using CyroNix.Common;
using Win10MultiPeripheralsSample;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Security.Cryptography;
using Xunit;

namespace CalteTra.Tests
{
    public class DeviceSettingTests
    {
        /// <summary>
        /// 機器設定: runs the body in the FormMode dialog; the message boxes it shows are closed by a
        /// Dialogs of its own, whose list of them is passed in and returned.
        /// </summary>
        static List<string> DeviceSetting(Form1 form, Action<Form, List<string>> body)
        {
            Exception error = null;
            var seen = new List<string>();
            using (new Dialogs().On("現在のグラフをクリアします。", DialogResult.OK).On("保存しますか", DialogResult.No).On("機器設定", dialog =>
            {
                // This answer runs in the outer Dialogs' timer tick, which does not fire again until it returns.
                using (var inner = new Dialogs().On("機器設定", d => { }))
                {
                    try { body(dialog, inner.Seen); }
                    catch (Exception ex) { error = ex; }
                    seen = inner.Seen;
                }
                // Closed as a user closes the window; it must go, whatever its boxes hold.
                dialog.Close();
                if (dialog.Visible)
                {
                    error = error ?? new Xunit.Sdk.XunitException("機器設定 did not close");
                    dialog.DialogResult = DialogResult.Cancel;
                }
            }))
            {
                Ui.Click(form, "MenuDeviceSetting");
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return seen;
        }

        /// <summary>接続 (CM1, waits for its ACK), the body, then 終了 (CM0, waits for its ACK and the link's end).</summary>
        static void Connected(Form dialog, Action body)
        {
            var end = Ui.Get<Button>(dialog, "BtnEnd");
            Ui.Click(dialog, "BtnReCon");
            Ui.Assert(Ui.WaitFor(() => end.Enabled), "no ACK to CM1");
            try { body(); }
            finally
            {
                if (end.Enabled) Ui.Click(dialog, "BtnEnd");
                Ui.WaitFor(() => Ui.Get<Button>(dialog, "BtnReCon").Enabled && !FormMode.Rcv_flg);
            }
        }

        /// <summary>Clicks the button and waits for the message box it ends with.</summary>
        static void ClickFor(Form dialog, string button, List<string> seen, string message)
        {
            int count = seen.Count;
            Ui.Click(dialog, button);
            Ui.WaitFor(() => seen.Skip(count).Contains(message) || seen.Skip(count).Contains("タイムアウト"));
            Ui.Assert(seen.Skip(count).Contains(message), button + ": no " + message + " [" + string.Join(", ", seen.Skip(count)) + "]");
        }

        /// <summary>最新データ取得: the R1 reply frame FormMode took (empty on no reply).</summary>
        static string ReadMode1(Form dialog)
        {
            Data.BleMeasData = "";
            Ui.Click(dialog, "BtnMode1Read");
            Ui.WaitFor(() => !Ui.Get<Timer>(dialog, "TimerBleCheck").Enabled);
            return Data.BleMeasData;
        }

        /// <summary>ログ取得 under the log name into dir: the data rows (value, time) of the new CSV it ends in.</summary>
        static string[][] GetLog(Form dialog, List<string> seen, string dir, string name)
        {
            Def.LogDirPath = dir;
            Ui.Get<TabControl>(dialog, "TabCtrlMode").SelectedTab = Ui.Get<TabPage>(dialog, "tabLog");
            Ui.Get<Control>(dialog, "TxtLogName").Text = name;
            string pattern = name + "-" + Def.ConDevice[0] + "-*.csv";
            string[] before = Directory.GetFiles(dir, pattern);
            ClickFor(dialog, "BtnLogGet", seen, "受信完了");
            Ui.Assert(Ui.WaitFor(() => Directory.GetFiles(dir, pattern).Except(before).Any()), "no new log CSV");
            string[] lines = File.ReadAllLines(Directory.GetFiles(dir, pattern).Except(before).Single(), Encoding.GetEncoding("shift_jis"));
            Assert.Equal("計測データ,計測日時,バッテリ", lines[2]);
            return lines.Skip(3).Take(lines.Length - 4).Select(l => l.Split(',')).ToArray();
        }

        static void SetDate(Form dialog, params string[] date)
        {
            string[] names = { "TxtYear", "TxtMonth", "TxtDay", "TxtHour", "TxtMinute", "TxtSecond" };
            for (int i = 0; i < 6; i++) Ui.Get<Control>(dialog, names[i]).Text = date[i];
        }

        // Job 25: 機器設定 opens FormMode with only the Mode1 and log tabs, usable after 接続 (CM1 ACK)
        // and locked again after 終了 (CM0 ACK), which also ends the link, as closing the window does.
        [Fact]
        public void SessionConnectsInSettingModeAndEnds() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            BleTests.Connect(form, 1);
            var seen = DeviceSetting(form, (dialog, _) =>
            {
                var tabs = Ui.Get<TabControl>(dialog, "TabCtrlMode");
                Assert.Equal(new[] { "tabMode1", "tabLog" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
                Assert.False(tabs.Enabled);
                Connected(dialog, () =>
                {
                    Assert.True(tabs.Enabled);
                    Assert.False(Ui.Get<Button>(dialog, "BtnReCon").Enabled);
                });
                Assert.False(tabs.Enabled);
                Assert.False(Ui.Get<Button>(dialog, "BtnEnd").Enabled);
                Assert.True(Ui.Get<Button>(dialog, "BtnReCon").Enabled);
                Assert.False(FormMode.Rcv_flg);
            });
            Assert.DoesNotContain("タイムアウト", seen);

            // Closed while connected, the window ends its session: opened again, 接続 connects anew.
            DeviceSetting(form, (dialog, _) =>
            {
                Ui.Click(dialog, "BtnReCon");
                Ui.Assert(Ui.WaitFor(() => Ui.Get<Button>(dialog, "BtnEnd").Enabled), "no ACK to CM1");
            });
            Ui.WaitFor(() => !FormMode.Rcv_flg);
            DeviceSetting(form, (dialog, _) => Connected(dialog, () => { }));
            using (new Dialogs()) form.Close();
        });

        // Job 26: 最新データ取得 fills the Mode1 controls from the gauge's R1 reply; 設定保存 stays off.
        [Fact]
        public void ReadFillsMode1Controls() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            BleTests.Connect(form, 1);
            DeviceSetting(form, (dialog, seen) => Connected(dialog, () =>
            {
                Mode.Mode1ReadData = default(Mode.Mode1Info);
                string r1 = ReadMode1(dialog);
                Assert.Equal(97, r1.Length);
                Assert.StartsWith("\x02R1", r1);
                Assert.Equal(Def.GetSamplingName(int.Parse(r1.Substring(63, 2))), Ui.Get<ComboBox>(dialog, "CmbBoxSamplingRate").Text);
                Assert.Equal(Def.GetSamplingName(int.Parse(r1.Substring(65, 2))), Ui.Get<ComboBox>(dialog, "CmbBoxDisplayRate").Text);
                Assert.Equal(Def.GetUnitIndex(r1[5]), Ui.Get<ComboBox>(dialog, "CmbBoxUnit").SelectedIndex);
                Assert.Equal(r1[6] - '0', Ui.Get<ComboBox>(dialog, "CmbBoxDecimalpoint").SelectedIndex);
                Assert.Equal(r1[75] - '0', Ui.Get<ComboBox>(dialog, "CmbBoxOutputTiming").SelectedIndex);
                Assert.Equal(r1[76] == '1', Ui.Get<RadioButton>(dialog, "RdoBtnLogExec_On").Checked);
                Assert.Equal(r1[67] == '1', Ui.Get<RadioButton>(dialog, "RdoBtnZeroSuppression_On").Checked);
                Assert.False(Ui.Get<Button>(dialog, "BtnMode1Write").Enabled);
            }));
            using (new Dialogs()) form.Close();
        });

        // Job 27: an edited Mode1 control and 設定保存 (W1) give 書き込み完了, and the gauge's record read back is
        // the one read before with just that field changed.
        [Fact]
        public void WriteChangesTheGaugesMode1Record() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            BleTests.Connect(form, 1);
            DeviceSetting(form, (dialog, seen) => Connected(dialog, () =>
            {
                string before = ReadMode1(dialog);
                Assert.Equal(97, before.Length);
                bool on = before[67] == '1';
                Ui.Click(dialog, on ? "RdoBtnZeroSuppression_Off" : "RdoBtnZeroSuppression_On");
                ClickFor(dialog, "BtnMode1Write", seen, "書き込み完了");
                string after = ReadMode1(dialog);
                Assert.Equal(before.Substring(3, 64) + (on ? '0' : '1') + before.Substring(68, 26), after.Substring(3, 91));
                Assert.Equal(!on, Ui.Get<RadioButton>(dialog, "RdoBtnZeroSuppression_On").Checked);
            }));
            using (new Dialogs()) form.Close();
        });

        // Job 28: ログ取得 (GL) ends in 受信完了 and a CSV of the gauge's logged readings, one second apart,
        // in the log folder under the log name.
        [Fact]
        public void DownloadWritesTheLogCsv() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            BleTests.Connect(form, 1);
            string[][] rows = null;
            DateTime start = DateTime.Now;
            DeviceSetting(form, (dialog, seen) => Connected(dialog, () => rows = GetLog(dialog, seen, dir, "dl")));
            // The file is named from the time of the download.
            Assert.InRange(Def.DateNow, start, DateTime.Now);
            Assert.NotEmpty(rows);
            Assert.All(rows, r => Assert.Contains(double.Parse(r[0]), new[] { 1.0, 1.25, 1.5, 1.75, 2.0 }));
            DateTime first = DateTime.ParseExact(rows[0][1], "yyyy/MM/dd HH:mm:ss:f", null);
            Assert.Equal(first.AddSeconds(rows.Length - 1).ToString("yyyy/MM/dd HH:mm:ss:f"), rows.Last()[1]);
            using (new Dialogs()) form.Close();
        });

        // Job 29: ログ削除 (DL) gives 書き込み完了, and a download right after, in the same window as a
        // first one, is a file of its own that holds only the records logged since the delete (the gauge
        // logs one a second and had logged several before).
        [Fact]
        public void DeleteEmptiesTheLog() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            BleTests.Connect(form, 1);
            string[][] rows = null;
            DeviceSetting(form, (dialog, seen) => Connected(dialog, () =>
            {
                Assert.NotEmpty(GetLog(dialog, seen, dir, "deleted"));
                ClickFor(dialog, "BtnLogDelete", seen, "書き込み完了");
                Ui.Pump(1200);
                rows = GetLog(dialog, seen, dir, "deleted");
            }));
            Assert.InRange(rows.Length, 1, 3);
            using (new Dialogs()) form.Close();
        });

        // Job 30: 現在時刻取得 fills in the PC's time; 日付設定 refuses a date that does not exist and sends a
        // valid one (SD → 書き込み完了); the gauge's log then runs on the new clock. The clock is set back.
        [Fact]
        public void DateSetMovesTheGaugesClock() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            BleTests.Connect(form, 1);
            string[][] rows = null;
            DeviceSetting(form, (dialog, seen) => Connected(dialog, () =>
            {
                Ui.Get<TabControl>(dialog, "TabCtrlMode").SelectedTab = Ui.Get<TabPage>(dialog, "tabLog");
                Ui.Click(dialog, "BtnGetDate");
                Assert.Equal(DateTime.Now.Year.ToString(), Ui.Get<Control>(dialog, "TxtYear").Text);
                Assert.Equal(DateTime.Now.Day.ToString(), Ui.Get<Control>(dialog, "TxtDay").Text);

                SetDate(dialog, "2031", "2", "30", "4", "5", "6");
                Ui.Click(dialog, "BtnDateSet");
                Assert.Equal("存在しない日付設定です。", seen.Last());

                SetDate(dialog, "2031", "2", "3", "4", "5", "6");
                ClickFor(dialog, "BtnDateSet", seen, "書き込み完了");
                ClickFor(dialog, "BtnLogDelete", seen, "書き込み完了");
                Ui.Pump(1200);
                rows = GetLog(dialog, seen, dir, "clock");

                Ui.Click(dialog, "BtnGetDate");
                ClickFor(dialog, "BtnDateSet", seen, "書き込み完了");
            }));
            Assert.StartsWith("2031/02/03 04:05:", rows[0][1]);
            using (new Dialogs()) form.Close();
        });

        // The BCC rule: the low byte of the sum of the character codes, two upper-case hex digits, the same
        // in FormMode's and Bluetooth_LE's copies; a received frame is checked on it case-sensitively.
        [Fact]
        public void BccIsTheLowByteOfTheCharacterSum() => Ui.Run(dir =>
        {
            var ble = new Bluetooth_LE();
            using (var dialog = new FormMode())
            {
                foreach (var c in new[] { new[] { "R1", "83" }, new[] { "CM1", "C1" }, new[] { "DL", "90" }, new[] { "GL011", "25" } })
                {
                    Assert.Equal(c[1], Ui.Call(dialog, "MadeSndBCC", c[0]));
                    Assert.Equal(c[1], Ui.Call(ble, "MadeSndBCC", c[0]));
                }
            }
            Assert.True((bool)Ui.Call(ble, "CheckBCC", "+12.342P90025000509A"));
            Assert.False((bool)Ui.Call(ble, "CheckBCC", "+12.342P90025000509a"));
            Assert.False((bool)Ui.Call(ble, "CheckBCC", "+12.342P90025000509B"));
        });

        /// <summary>One notification from the gauge to the receive path.</summary>
        static void Notify(Bluetooth_LE ble, string text)
        {
            var args = Activator.CreateInstance(typeof(GattValueChangedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null,
                new object[] { CryptographicBuffer.CreateFromByteArray(Encoding.ASCII.GetBytes(text)) }, null);
            Ui.Call(ble, "ReceiveNotification", null, args);
        }

        // Live readings: a 20-character frame, a 19-character integer frame (the point is put in) and a
        // 20- and a 19-character frame in two notifications each are taken; a frame with a wrong BCC is
        // dropped. A log whose header comes in two notifications starts its first record after the header.
        [Fact]
        public void FramesAreParsedAcrossNotificationsAndBadBccDropped() => Ui.Run(dir =>
        {
            Data.InitStructData();
            Data.RsvMeasDataCount[0] = 0;
            Data.MeasDataLimitCount = false;
            Def.ConDevice[0] = "Rbt001";
            Def.DispLimit = 0;
            var ble = new Bluetooth_LE();
            ble.Init("Rbt001");
            Notify(ble, "+1.2502P900250005098");
            Notify(ble, "+12342P90025000506C");
            Notify(ble, "+9.9992P900250005000");
            Notify(ble, "+1.500");
            Notify(ble, "2P900250005096");
            Notify(ble, "+1234");
            Notify(ble, "2P90025000506C");
            Assert.Equal(new[] { 1.25, 1234, 1.5, 1234 }, Data.StructMeasData1.Select(m => m.MeasData));
            Assert.All(Data.StructMeasData1, m => Assert.Equal("MPa", m.Unit));
            Assert.Equal("9.0", Data.StructMeasData1[0].Battery);
            Assert.Equal(5, Data.RsvSampling[0]);
            Assert.Equal(Data.StructMeasData1[0].MeasTime.AddSeconds(2), Data.StructMeasData1[2].MeasTime);

            Data.InitStructData();
            Data.RsvMeasDataCount[0] = 0;
            ble.LogReceive_flg = true;
            Notify(ble, "ssss2031020304");
            Notify(ble, "050605+1.2502P900250");
            Notify(ble, "005098");
            Assert.Equal(1.25, Data.StructMeasData1.Single().MeasData);
            Assert.Equal(new DateTime(2031, 2, 3, 4, 5, 6), Data.StructMeasData1[0].MeasTime);
        });

        // A connect that fails at a GATT step (here a notify UUID the gauge lacks) leaves the link free, so
        // the next connect, with the right UUID, goes through.
        [Fact]
        public void AFailedConnectCanBeRetried() => Ui.Run(dir =>
        {
            string notify = Def.BleNotifyReadUUID;
            var ble = new Bluetooth_LE();
            try
            {
                Def.BleNotifyReadUUID = Guid.NewGuid().ToString();
                ble.Init("Rbt001");
                ble.BleDeviceSearhStart();
                Ui.Pump(3000);
                ble.BleDeviceSearhEnd();
                ble.ConnectJob();
                Assert.True(Ui.WaitFor(() => !ble.BleConnectBusy));
                Assert.Equal(4, ble.BleStat.ConnectEnable);

                Def.BleNotifyReadUUID = notify;
                ble.Init("Rbt001");
                ble.ConnectJob();
                Assert.True(Ui.WaitFor(() => !ble.BleConnectBusy && ble.BleStat.StateText.Contains("接続中:")), ble.BleStat.StateText);
            }
            finally
            {
                Def.BleNotifyReadUUID = notify;
                ble.ConnectJob();
            }
        });

        // Replies that go wrong once the link drops: a Mode1 reply that is no whole record is reported and not
        // shown, and a log download that never ends times out and frees ログ取得 and 終了 again.
        [Fact]
        public void BadOrMissingRepliesAreReported() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            BleTests.Connect(form, 1);
            DeviceSetting(form, (dialog, seen) =>
            {
                Ui.Click(dialog, "BtnReCon");
                Ui.Assert(Ui.WaitFor(() => Ui.Get<Button>(dialog, "BtnEnd").Enabled), "no ACK to CM1");
                var ble = Ui.Get<Bluetooth_LE>(Ui.Get<FormBLE>(dialog, "m_formBleSet"), "m_BLEset");
                Ui.Get<BluetoothLEDevice>(ble, "m_BluetoothLeConnectedDevice").Dispose();
                string rate = Ui.Get<ComboBox>(dialog, "CmbBoxSamplingRate").Text;

                Ui.Click(dialog, "BtnMode1Read");
                Notify(ble, "\x02R10021P\x03");
                Ui.Assert(Ui.WaitFor(() => seen.Contains("受信データが正しくありません。"), 2500), "R1: no message");
                Assert.DoesNotContain("タイムアウト", seen);
                Assert.Equal(rate, Ui.Get<ComboBox>(dialog, "CmbBoxSamplingRate").Text);

                Ui.Get<TabControl>(dialog, "TabCtrlMode").SelectedTab = Ui.Get<TabPage>(dialog, "tabLog");
                Ui.Click(dialog, "BtnLogGet");
                Ui.Assert(Ui.WaitFor(() => seen.Contains("タイムアウト"), 15000), "GL: no time-out");
                Assert.True(Ui.Get<Button>(dialog, "BtnLogGet").Enabled && Ui.Get<Button>(dialog, "BtnEnd").Enabled);
            });
            Ui.WaitFor(() => !FormMode.Rcv_flg);
            using (new Dialogs()) form.Close();
        });

        // The log name takes half-width katakana with small kana, ー and ﾟ; the minus scale takes a value below zero.
        [Fact]
        public void LogNameAndMinusScaleInputsAreChecked() => Ui.Run(dir =>
        {
            using (var dialog = new FormMode())
            {
                Func<string, string, bool> ok = (box, text) =>
                {
                    var t = Ui.Get<CustomTextBox>(dialog, box);
                    t.Text = text;
                    return t.InputCheck(out _);
                };
                Assert.True(ok("TxtLogName", "ｷｬﾘﾌﾞﾚｰｼｮﾝ") && ok("TxtLogName", "ﾊﾟｰﾂ"));
                Assert.False(ok("TxtLogName", "log"));
                Assert.True(ok("TxtScaleMainus", "-100"));
            }
        });

        // NAK: a W1 the gauge refuses (sampling code 00, which no rate name maps to) is answered with NAK,
        // which is not taken as an ACK: タイムアウト, no 書き込み完了, and the record read back is unchanged.
        [Fact]
        public void RefusedWriteTimesOutAndLeavesTheRecord() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            BleTests.Connect(form, 1);
            var seen = DeviceSetting(form, (dialog, _) => Connected(dialog, () =>
            {
                string before = ReadMode1(dialog);
                Assert.Equal(97, before.Length);
                Ui.Click(dialog, before[67] == '1' ? "RdoBtnZeroSuppression_Off" : "RdoBtnZeroSuppression_On");
                Mode.Mode1WriteData.SamplingRate = 0;
                ClickFor(dialog, "BtnMode1Write", _, "タイムアウト");
                Assert.Equal(before.Substring(3, 91), ReadMode1(dialog).Substring(3, 91));
            }));
            Assert.DoesNotContain("書き込み完了", seen);
            using (new Dialogs()) form.Close();
        });
    }
}
