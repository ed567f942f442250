using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalteTra.CustomControlLibrary;
using CyroNix;
using CyroNix.Common;
using ScottPlot.Plottable;
using Win10MultiPeripheralsSample;
using Xunit;

namespace CalteTra.Tests
{
    public class SettingsTests
    {
        /// <summary>Starts the main window and connects the first gauge through BLE接続.</summary>
        static Form1 StartConnected(Action before = null)
        {
            var form = Ui.Start();
            before?.Invoke();
            BleTests.Connect(form, 1);
            Assert.Equal("Rbt001", Def.ConDevice[0]);
            return form;
        }

        /// <summary>
        /// Clicks a menu item of the main window and answers the dialog titled <paramref name="title"/>
        /// from the dialog's own message loop, so that the message boxes it opens are answered too
        /// (the discard prompt with Yes).
        /// </summary>
        static Dialogs Answer(Form1 form, string menu, string title, Action<Form> answer)
        {
            var d = new Dialogs().On(title, f => f.BeginInvoke(answer, f)).On("破棄して終了しますか", DialogResult.Yes);
            Ui.Click(form, menu);
            d.Dispose();
            return d;
        }

        static void Close(Form1 form)
        {
            using (new Dialogs()) form.Close();
        }

        // Job 11: 移動平均 shows the current count, 設定保存 sets it and the label shows it; an edit after the
        // save that is discarded on closing leaves the saved count.
        [Fact]
        public void AverageCountIsSetInItsDialog() => Ui.Run(dir =>
        {
            var form = StartConnected();
            string shown = null;
            var seen = Answer(form, "MenuAvarage", "移動平均設定", d =>
            {
                shown = Ui.Get<TextBox>(d, "TxtMoveAverage").Text;
                Ui.Get<TextBox>(d, "TxtMoveAverage").Text = "8";
                Ui.Click(d, "BtnWrite");
                Ui.Get<TextBox>(d, "TxtMoveAverage").Text = "9";
                Ui.Click(d, "BtnEnd");
            }).Seen;
            Assert.Contains("設定が修正されています。破棄して終了しますか？", seen);
            Assert.Equal("1", shown);
            Assert.Equal(8, Def.AverageCount);
            Assert.Equal("8", Ui.Get<Label>(form, "LblAverage").Text);
            Close(form);
        });

        // Job 12: the check box shows and hides the average line and keeps bit 1 of EtcConf.
        [Fact]
        public void AverageLineFollowsItsCheckBox() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            var line = Ui.Get<SignalPlotXY>(form, "avePlot");
            Assert.False(line.IsVisible);
            Ui.Click(form, "checkBoxAverage");
            Assert.True(line.IsVisible);
            Assert.Equal(1, Def.EtcConf & 1);
            Ui.Click(form, "checkBoxAverage");
            Assert.False(line.IsVisible);
            Assert.Equal(0, Def.EtcConf & 1);
            Close(form);
        });

        // Job 13: the toggle swaps the big readout between the live value and the moving average.
        [Fact]
        public void DispModeSwapsTheBigReadout() => Ui.Run(dir =>
        {
            var form = StartConnected();
            var toggle = Ui.Get<CheckBox>(form, "CheckBoxDispMode");
            Assert.True(Ui.Get<Label>(form, "LblMeasData").Visible);
            Ui.Click(form, "CheckBoxDispMode");
            Assert.Equal("移動平均", toggle.Text);
            Assert.True(Ui.Get<Label>(form, "LblAveData").Visible);
            Assert.False(Ui.Get<Label>(form, "LblMeasData").Visible);
            Ui.Click(form, "CheckBoxDispMode");
            Assert.Equal("リアルタイム値", toggle.Text);
            Assert.True(Ui.Get<Label>(form, "LblMeasData").Visible);
            Assert.False(Ui.Get<Label>(form, "LblAveData").Visible);
            Close(form);
        });

        // Job 14: 設定保存 sets the coefficient; an unsaved edit, after a save or not, makes 閉じる ask before
        // discarding it.
        [Fact]
        public void CoefficientIsSetAndAnUnsavedEditIsDiscardedOnAsking() => Ui.Run(dir =>
        {
            var form = StartConnected();
            Def.Coefficient = 1;
            Answer(form, "MenuCoefficient", "係数設定", d =>
            {
                Ui.Get<TextBox>(d, "TxtCoefficient").Text = "2.5";
                Ui.Click(d, "BtnWrite");
                Ui.Get<TextBox>(d, "TxtCoefficient").Text = "4";
                Ui.Click(d, "BtnEnd");
            });
            Assert.Equal(2.5, Def.Coefficient);
            Assert.Equal("2.5", Ui.Get<Label>(form, "LblCoefficient").Text);

            var seen = Answer(form, "MenuCoefficient", "係数設定", d =>
            {
                Ui.Get<TextBox>(d, "TxtCoefficient").Text = "3";
                Ui.Click(d, "BtnEnd");
            }).Seen;
            Assert.Contains("設定が修正されています。破棄して終了しますか？", seen);
            Assert.Equal(2.5, Def.Coefficient);
            Close(form);
        });

        // Job 15: an upper limit below the lower one is refused; valid limits are set, shown and
        // move the limit lines at the next render; an edit after the save is discarded on closing.
        [Fact]
        public void LimitsAreSetUnlessUpperIsBelowLower() => Ui.Run(dir =>
        {
            var form = StartConnected();
            Def.LimitHi = Def.LimitLo = 0;
            double refused = double.NaN;
            var seen = Answer(form, "MenuLimitSetiing", "上下限設定", d =>
            {
                Ui.Get<TextBox>(d, "TxtLimitHi").Text = "1";
                Ui.Get<TextBox>(d, "TxtLimitLo").Text = "2";
                Ui.Click(d, "BtnWrite");
                refused = Def.LimitHi;
                Ui.Get<TextBox>(d, "TxtLimitHi").Text = "2.5";
                Ui.Get<TextBox>(d, "TxtLimitLo").Text = "-1.25";
                Ui.Click(d, "BtnWrite");
                Ui.Get<TextBox>(d, "TxtLimitHi").Text = "3";
                Ui.Click(d, "BtnEnd");
            }).Seen;
            Assert.Contains("上限値が下限値より小さくなっています。", seen);
            Assert.Contains("設定が修正されています。破棄して終了しますか？", seen);
            Assert.Equal(0, refused);
            Assert.Equal(2.5, Def.LimitHi);
            Assert.Equal(-1.25, Def.LimitLo);
            Assert.Equal("2.5", Ui.Get<Label>(form, "LblLmtUpper").Text);
            Assert.Equal("-1.25", Ui.Get<Label>(form, "LblLmtLower").Text);
            Assert.True(Ui.WaitFor(() => Ui.Get<HLine>(form, "hMaxLine").Y == 2.5 && Ui.Get<HLine>(form, "hMinLine").Y == -1.25, 3000));
            Close(form);
        });

        // Job 16: the limit check boxes show the lines (EtcConf bits 2 and 4); while measuring, a
        // value over the upper limit blinks the readout red, one under the lower limit blue.
        [Fact]
        public void LimitLinesShowAndAValuePastALimitBlinks() => Ui.Run(dir =>
        {
            var form = StartConnected();
            Def.CsvDirPath = dir;
            Def.LimitHi = 0.5;
            Def.LimitLo = 0;
            Ui.Click(form, "checkBoxLmtUpper");
            Assert.True(Ui.Get<HLine>(form, "hMaxLine").IsVisible);
            Assert.Equal(2, Def.EtcConf & 6);

            using (new Dialogs().On("現在のグラフをクリアします。", DialogResult.OK).On("保存しますか", DialogResult.No))
                Ui.Click(form, "BtnMeasStart");
            var readout = Ui.Get<Label>(form, "LblMeasData");
            Assert.True(Ui.WaitFor(() => readout.BackColor == Color.Red, 30000), "no red blink");

            Ui.Click(form, "checkBoxLmtUpper");
            Ui.Click(form, "checkBoxLmtLower");
            Assert.False(Ui.Get<HLine>(form, "hMaxLine").IsVisible);
            Assert.True(Ui.Get<HLine>(form, "hMinLine").IsVisible);
            Assert.Equal(4, Def.EtcConf & 6);
            Def.LimitHi = 100;
            Def.LimitLo = 50;
            Assert.True(Ui.WaitFor(() => readout.BackColor == Color.Blue, 5000), "no blue blink");

            Ui.Click(form, "checkBoxLmtLower");
            Assert.True(Ui.WaitFor(() => !Ui.Get<Timer>(form, "BlinkTimer").Enabled, 5000), "still blinking");
            using (new Dialogs()) Ui.Click(form, "BtnMeasStop");
            Close(form);
        });

        // Job 17: a plus and a minus range give a fixed Y axis with 20 % padding; AutoRange fits the axis.
        [Fact]
        public void SensorRangeSetsTheYAxis() => Ui.Run(dir =>
        {
            var form = StartConnected();
            var plot = Ui.Get<ScottPlot.FormsPlot>(form, "FormsPlot").Plot;
            Ui.Click(form, "MenuSensorRangePlus_7");    // 100
            Ui.Click(form, "MenuSensorRangeMinus_02");  // -10.0
            Assert.Equal(2, Def.RangeSelect);
            Assert.Equal(100, Def.ManualRangeHi);
            Assert.Equal(-10, Def.ManualRangeLo);
            Assert.True(Ui.Get<ToolStripMenuItem>(form, "MenuSensorRangePlus_7").Checked);
            Assert.True(Ui.Get<ToolStripMenuItem>(form, "MenuSensorRangeMinus_02").Checked);
            Assert.True(Ui.WaitFor(() => plot.GetAxisLimits().YMax == 120 && plot.GetAxisLimits().YMin == -12, 3000), "Y axis not fixed");

            Ui.Click(form, "MenuSensorRange_Auto");
            Assert.Equal(1, Def.RangeSelect);
            Assert.False(Ui.Get<ToolStripMenuItem>(form, "MenuSensorRangePlus_7").Checked);
            Assert.True(Ui.WaitFor(() => plot.GetAxisLimits().YMax < 100, 3000), "Y axis not fitted");
            Close(form);
        });

        // Job 18: a fixed rate sets the display rate and its label; 自動 goes back to the gauge's rate.
        [Fact]
        public void SamplingMenuSetsTheDisplayRate() => Ui.Run(dir =>
        {
            var form = StartConnected();
            Def.SamplingSelect = 0;
            Ui.Click(form, "MenuSamplingKind_7");   // 10 sec
            Assert.Equal(1, Def.SamplingSelect);
            Assert.Equal(10, Def.SamplingRate);
            Assert.Equal(10, Def.DispSamplingRate());
            Assert.Equal("10", Ui.Get<Label>(form, "LblSampling").Text);
            Assert.True(Ui.Get<ToolStripMenuItem>(form, "MenuSamplingKind_7").Checked);

            Ui.Click(form, "MenuSampling_Auto");
            Assert.Equal(0, Def.SamplingSelect);
            Assert.Equal(Mode.GetSamplingTime(), Def.DispSamplingRate());
            Assert.False(Ui.Get<ToolStripMenuItem>(form, "MenuSamplingKind_7").Checked);
            Close(form);
        });

        // Job 19: 入力 takes a typed unit; a fixed unit (shown for a gauge with a terminal display) and
        // 自動 (the gauge's own unit) follow.
        [Fact]
        public void UnitMenuSetsTheShownUnit() => Ui.Run(dir =>
        {
            Mode.Mode1WriteData.Unit = '1';
            Form1 form;
            try { form = StartConnected(() => Mode.Mode1WriteData.Mode3TremNo = 1); }
            finally { Mode.Mode1WriteData.Mode3TremNo = 0; }
            var label = Ui.Get<Label>(form, "LblUnit");

            Answer(form, "MenuUnitKind_Input", "単位入力", d =>
            {
                Ui.Get<TextBox>(d, "TxtUnit").Text = "gf";
                Ui.Click(d, "BtnWrite");
                Ui.Click(d, "BtnEnd");
            });
            Assert.Equal("gf", Def.UnitManualName);
            Assert.Equal(2, Def.UnitSelect);
            Assert.Equal("gf", label.Text);
            Assert.True(Ui.Get<ToolStripMenuItem>(form, "MenuUnitKind_Input").Checked);

            Ui.Click(form, "MenuUnitKind_7");   // mmHg
            Assert.Equal(1, Def.UnitSelect);
            Assert.Equal("mmHg", Def.UnitName);
            Assert.Equal("mmHg", label.Text);

            Ui.Click(form, "MenuUnit_Auto");
            Assert.Equal(0, Def.UnitSelect);
            Assert.Equal("kPa", label.Text);
            Assert.True(Ui.Get<ToolStripMenuItem>(form, "MenuUnit_Auto").Checked);
            Assert.False(Ui.Get<ToolStripMenuItem>(form, "MenuUnitKind_Input").Checked);
            Close(form);
        });

        // Job 8: 表示データ制限 shows the current setting and sets the limit switch and the count.
        [Fact]
        public void DispLimitIsSetInItsDialog() => Ui.Run(dir =>
        {
            var form = StartConnected();
            bool shown = false;
            Answer(form, "MenuDispLimit", "表示データ制限", d =>
            {
                shown = Ui.Get<CheckBox>(d, "ChkDispLimit").Checked;
                Ui.Get<CheckBox>(d, "ChkDispLimit").Checked = false;
                Ui.Get<TextBox>(d, "TxtDispDataCount").Text = "500";
                Ui.Click(d, "BtnWrite");
                Ui.Click(d, "BtnEnd");
            });
            Assert.True(shown);
            Assert.Equal(0, Def.DispLimit);
            Assert.Equal(500, Def.DispDataCount);
            Close(form);
        });

        // Job 32: ヘルプ opens the help window.
        [Fact]
        public void HelpOpens() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            string name = null;
            Answer(form, "ヘルプToolStripMenuItem", "ヘルプ", d =>
            {
                name = Ui.Get<Label>(d, "LblName").Text;
                Ui.Click(d, "BtnEnd");
            });
            Assert.Equal("TORVOVAN-Monitor BLE", name);
            Close(form);
        });

        // Def: sampling code 1..16 <-> seconds <-> name, as the menus (designer texts) and the
        // device-setting combos (padded texts) use them; unknown codes, rates and names give 0 / "".
        [Fact]
        public void SamplingTableMapsCodesRatesAndNames() => Ui.Run(dir =>
        {
            double[] rates = { 0.01, 0.1, 0.2, 0.5, 1, 2, 5, 10, 20, 30, 60, 180, 300, 600, 1800, 3600 };
            Assert.Equal(16, Def.GetSamplingRateListNum());
            using (var form = new Form1())
            {
                for (int code = 1; code <= 16; code++)
                {
                    string name = Def.GetSamplingName(code);
                    Assert.Equal(rates[code - 1], Def.GetSamplingRate(code));
                    Assert.Equal(code, Def.GetSamplingCode(rates[code - 1]));
                    Assert.Equal(code, Def.GetSamplingCode(name));
                    Assert.Equal(name, Def.GetIndexSelectSamplingName(code - 1));
                    double rate = 0; string listed = null;
                    Def.GetSamplingRateAndName(code - 1, ref rate, ref listed);
                    Assert.Equal((rates[code - 1], name), (rate, listed));
                    Assert.Equal(rates[code - 1], Def.GetSamplingRate(Ui.Get<ToolStripMenuItem>(form, "MenuSamplingKind_" + (code - 1)).Text));
                }
            }
            Assert.Equal(8, Def.GetSamplingCode("  10 sec"));
            Assert.Equal(0, Def.GetSamplingRate(0));
            Assert.Equal(0, Def.GetSamplingRate(17));
            Assert.Equal(0, Def.GetSamplingCode(0.3));
            Assert.Equal(0, Def.GetSamplingRate("15 sec"));
            Assert.Equal("", Def.GetSamplingName(17));
        });

        // Def: unit index <-> device code <-> name in the order of the menus and FormMode; a code
        // char is not taken as an index; unknown codes give null / -1.
        [Fact]
        public void UnitTableMapsIndexesCodesAndNames()
        {
            string[] names = { "Pa", "kPa", "MPa", "PSI", "kPSI", "kN", "N", "mmHg", "kmmHg", "kgf/cm2", "kkgf/cm2", "無し" };
            for (int i = 0; i < names.Length; i++)
            {
                char code = Def.GetUnitCode(i);
                Assert.Equal(names[i], Def.GetUnitName(i));
                Assert.Equal(names[i], Def.GetUnitName(code));
                Assert.Equal(i, Def.GetUnitIndex(code));
            }
            Assert.Equal("PSI", Def.GetUnitName('3'));
            Assert.Null(Def.GetUnitName('Z'));
            Assert.Equal(-1, Def.GetUnitIndex('Z'));
        }

        // Def: the display format follows the point position each channel's readings carry
        // (Data.DecPoint 1: 0.000, 2: 00.00, 3: 000.0, 0: no point).
        [Fact]
        public void DecimalPointFormatFollowsEachChannel()
        {
            int[] saved = (int[])Data.DecPoint.Clone();
            try
            {
                Data.DecPoint = new[] { 1, 0, 2, 3 };
                Assert.Equal("F3", Def.GetDecimalPointFormat());
                Assert.Equal(new[] { "F3", "F0", "F2", "F1" }, Enumerable.Range(0, 4).Select(ch => Def.GetDecimalPointFormat(ch)));
                Assert.Equal("F2", Def.GetDecimalPointFormat((ushort)2));
            }
            finally { Data.DecPoint = saved; }
        }

        // §3.D-4: the three names of each mode value agree, so a value set through one name is read
        // back through the others.
        [Fact]
        public void ModeValuesAgree()
        {
            Def.UnitName = "N";
            Def.UnitManualName = "gf";
            Def.UnitSelect = (int)UnitMenu.MANUAL;
            Assert.Equal("gf", Def.DispUnitName());
            Def.UnitSelect = (int)UnitMenu.USERSETTING;
            Assert.Equal("N", Def.DispUnitName());
            Def.UnitSelect = (int)UnitMenu.AUTO;
            Assert.Equal(Mode.GetUnitName(), Def.DispUnitName());
            Assert.Equal((0, 2), ((int)Def.UnitEnum.UnitNon, (int)Def.UnitEnum.UnitInput));

            Def.SamplingRate = 10;
            Def.SamplingSelect = (int)GraphSelectMode.USERSETTING;
            Assert.Equal(10, Def.DispSamplingRate());
            Def.SamplingSelect = (int)GraphSelectMode.AUTO;
            Assert.Equal(Mode.GetSamplingTime(), Def.DispSamplingRate());
            Assert.Equal(0.01, Def.GetSamplingRate((int)Def.SamplingEnum.Sampling10));

            Def.DeviceRangeHi = 1; Def.AutoRangeHi = 2; Def.ManualRangeHi = 3;
            Def.RangeSelect = (int)RangeSelectMode.AUTO;
            Assert.Equal(1, Def.DispRangeHi());
            Def.RangeSelect = (int)RangeSelectMode.MANUAL;
            Assert.Equal(2, Def.DispRangeHi());
            Def.RangeSelect = (int)RangeSelectMode.PLUS;
            Assert.Equal(3, Def.DispRangeHi());

            // The ini file stores EtcConf and DispLimit as these numbers.
            Assert.Equal((1, 2, 4), ((int)EtcConfBit.Average, (int)EtcConfBit.LimitUpper, (int)EtcConfBit.LimitLower));
            Assert.Equal(1, (int)DataSaveMode.LIMIT);
            Def.RangeSelect = 1;
            Def.UnitSelect = 0;
            Def.SamplingSelect = 0;
            Def.SamplingRate = 1;
        }

        // FormAverage takes a whole count 1..255; FormLimit takes signed numbers with up to 3
        // decimals within the int range; neither takes an empty box.
        [Fact]
        public void AverageAndLimitInputsAreChecked() => Ui.Run(dir =>
        {
            Func<Form, string, string, bool> ok = (f, box, text) =>
            {
                var t = Ui.Get<CustomTextBox>(f, box);
                t.Text = text;
                return t.InputCheck(out _);
            };
            using (new Dialogs().On("破棄", DialogResult.Yes))
            using (var average = new FormAverage())
            {
                average.Show();
                Assert.True(ok(average, "TxtMoveAverage", "1") && ok(average, "TxtMoveAverage", "255"));
                Assert.False(ok(average, "TxtMoveAverage", "0") || ok(average, "TxtMoveAverage", "256"));
                Assert.False(ok(average, "TxtMoveAverage", "-1") || ok(average, "TxtMoveAverage", "2.5") || ok(average, "TxtMoveAverage", ""));
                average.Hide();
            }
            using (new Dialogs().On("破棄", DialogResult.Yes))
            using (var limit = new FormLimit())
            {
                limit.Show();
                Assert.True(ok(limit, "TxtLimitHi", "-2.125") && ok(limit, "TxtLimitLo", "2147483647"));
                Assert.False(ok(limit, "TxtLimitHi", "1.2345") || ok(limit, "TxtLimitLo", "2147483648"));
                Assert.False(ok(limit, "TxtLimitHi", "abc") || ok(limit, "TxtLimitLo", ""));
                limit.Hide();
            }
        });
    }
}
