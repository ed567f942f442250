using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CyroNix;
using CyroNix.Common;
using ScottPlot;
using Xunit;

namespace CalteTra.Tests
{
    public class FileAndChartTests
    {
        static readonly DateTime T0 = new DateTime(2024, 1, 5, 9, 30, 0);

        /// <summary>A measurement CSV as the bulk writer lays it out (jobs.md §4.2): rows at t0 + i·rate, or at the given seconds.</summary>
        static string Csv(string dir, string name, double rate, string coefficient, string[] values, double[] seconds = null)
        {
            var lines = new List<string>
            {
                "開始日時,開始日時,ファイルNo,周期(秒),スケール上限,スケール下限,単位,係数,センサー種別,上限値,下限値",
                T0.ToString("F") + "," + T0.ToString("yyyy/MM/dd HH:mm:ss:f") + ",1," + rate + ",10,-10,kPa," + coefficient + ",P,0,0",
                "計測データ,計測日時,バッテリ",
            };
            for (int i = 0; i < values.Length; i++)
                lines.Add(values[i] + "," + T0.AddSeconds(seconds?[i] ?? i * rate).ToString("yyyy/MM/dd HH:mm:ss:f") + ",3.0");
            lines.Add("," + T0.ToString("F"));
            string path = Path.Combine(dir, name + ".csv");
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", Encoding.GetEncoding("shift_jis"));
            return path;
        }

        /// <summary>Answers a common dialog (mono shows it as a form): the file dialog gets the path typed and 開く, the folder dialog the folder and OK.</summary>
        static Action<Form> Pick(string path) => dialog =>
        {
            object owner = Ui.Get<object>(dialog, "owner");
            if (owner is FileDialog)
            {
                Ui.Get<ComboBox>(owner, "fileNameComboBox").Text = path;
                Ui.Get<Button>(owner, "openSaveButton").PerformClick();
            }
            else
            {
                ((FolderBrowserDialog)owner).SelectedPath = path;
                Ui.Get<Button>(owner, "okButton").PerformClick();
            }
        };

        /// <summary>A click on a radio button the user presses (AutoCheck off: its Click handler decides; mono would
        /// toggle it on PerformClick all the same, so the handler is called as Windows does).</summary>
        static void Press(Form1 form, string name)
        {
            Ui.Call(form, name + "_Click", Ui.Get<RadioButton>(form, name), EventArgs.Empty);
            Ui.Pump(100);
        }

        /// <summary>読込み: picks the file in the open dialog; returns every dialog text seen.</summary>
        static List<string> Open(Form1 form, string path)
        {
            using (var d = new Dialogs().On("開くファイル", Pick(path)))
            {
                Ui.Click(form, "BtnFileDisp");
                Ui.Pump(300);
                return d.Seen;
            }
        }

        /// <summary>読出し, then 読込み of a CSV written by the test.</summary>
        static Form1 StartWithFile(string dir, double rate, params string[] values)
        {
            var form = Ui.Start();
            Def.SamplingSelect = 0;
            string path = Csv(dir, "view", rate, "1", values);
            using (new Dialogs().On("クリア", DialogResult.OK)) Press(form, "RadioBtmSelFile");
            Open(form, path);
            Assert.Equal(values.Length, Data.StructMeasData1.Count);
            return form;
        }

        static double[] Chart(Form1 form) => Ui.Get<double[]>(form, "measValue").Take(Ui.Get<ScottPlot.Plottable.SignalPlotXY>(form, "measPlot").MaxRenderIndex + 1).ToArray();

        static AxisLimits Axes(Form1 form) => Ui.Get<FormsPlot>(form, "FormsPlot").Plot.GetAxisLimits();

        /// <summary>The chart's pixel column of plot index x.</summary>
        static int Px(Form1 form, double x)
        {
            var plot = Ui.Get<FormsPlot>(form, "FormsPlot").Plot;
            var rect = Ui.Get<RectangleF>(plot, "DataRect");
            return (int)Math.Round(rect.Left + (x - plot.GetAxisLimits().XMin) / plot.GetAxisLimits().XSpan * rect.Width);
        }

        /// <summary>A mouse event on the chart at pixel column px, mid-height.</summary>
        static void Mouse(Form1 form, string what, MouseButtons button, int px)
        {
            var plot = Ui.Get<FormsPlot>(form, "FormsPlot");
            Ui.Call(plot, what, new MouseEventArgs(button, 1, px, plot.Height / 2, 0));
            Ui.Pump(50);
        }

        /// <summary>BLE接続 of the first gauge, and 測定開始 until the chart has the given number of points.</summary>
        static void Measure(Form1 form, int points)
        {
            Def.DispLimit = 0;
            BleTests.Connect(form, 1);
            BleTests.Measure(form, points);
            Assert.True(Ui.WaitFor(() => Chart(form).Length >= points, 30000), "no chart");
        }

        // Job 6: the typed name becomes the CSV name, a name with a character no file name may hold is
        // refused (Yes reverts it, No keeps the focus), and the double-click's folder becomes the save folder;
        // both are written to the ini at exit.
        [Fact]
        public void FileNameAndFolderAreSetAndBadNamesRefused() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            var box = Ui.Get<TextBox>(form, "TxtWriteFileName");
            box.Text = "run6";
            form.ValidateChildren();
            Assert.Equal("run6", Def.CsvFileName);

            Ui.Call(box, "OnEnter", EventArgs.Empty);
            box.Text = "a/b";
            using (new Dialogs().On("ファイル名に使用できない文字", DialogResult.No))
                Assert.False(form.ValidateChildren());
            Assert.Equal("run6", Def.CsvFileName);
            using (new Dialogs().On("ファイル名に使用できない文字", DialogResult.Yes))
                form.ValidateChildren();
            Assert.Equal("run6", box.Text);

            string folder = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
            using (new Dialogs().On("", Pick(folder))) Ui.Call(box, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(folder, Def.CsvDirPath);
            using (new Dialogs()) form.Close();
            string ini = File.ReadAllText(Path.Combine(dir, "TORVOVAN-Monitor.ini"), Encoding.GetEncoding("shift_jis"));
            Assert.Contains("SaveDir=" + folder, ini);
            Assert.Contains("CsvName=run6", ini);
        });

        // Job 7: after a measurement is re-sampled at another rate, switching to file mode offers to save the
        // screen; Yes writes "[name]-[rate]-1-<date>.csv" in the save folder, and that file opens to the same chart.
        // Into a folder that cannot be written, the saves offered at 測定開始 and at closing say so and keep the data.
        [Fact]
        public void ScreenIsSavedAsCsvAndReopensAlike() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            Def.CsvDirPath = dir;
            Def.Coefficient = 1;
            Ui.Get<TextBox>(form, "TxtWriteFileName").Text = "run7";
            form.ValidateChildren();
            Measure(form, 4);
            using (new Dialogs()) Ui.Click(form, "BtnMeasStop");
            Ui.Click(form, "MenuSamplingKind_5");   // 2 sec
            double[] shown = Chart(form);

            Def.CsvDirPath = "/proc";
            using (var d = new Dialogs().On("クリア", DialogResult.OK).On("保存しますか", DialogResult.Yes))
            {
                Ui.Click(form, "BtnMeasStart");
                Assert.Contains("CSVファイルを保存できませんでした。", d.Seen);
            }
            Assert.False(Ui.Get<bool>(form, "MeasureStartFlg"));
            Assert.Equal(shown, Chart(form));
            using (new Dialogs().On("保存しますか", DialogResult.Yes)) form.Close();
            Assert.True(form.Visible);
            Def.CsvDirPath = dir;

            using (var d = new Dialogs().On("クリア", DialogResult.OK).On("保存しますか", DialogResult.Yes))
            {
                Press(form, "RadioBtmSelFile");
                Assert.Contains(d.Seen, s => s.Contains("保存しますか"));
            }
            string file = Directory.GetFiles(dir, "*.csv").Single(f => Path.GetFileName(f).StartsWith("[run7]-[2]-1-"));
            string[] lines = File.ReadAllLines(file, Encoding.GetEncoding("shift_jis"));
            Assert.Equal("2", lines[1].Split(',')[3]);
            Assert.Equal(shown.Length + 4, lines.Length);

            Open(form, file);
            Assert.Equal(shown, Chart(form));
            using (new Dialogs()) form.Close();
        });

        // Job 9: file mode turns the window purple and enables 読込み; the opened CSV fills the data list, the
        // labels and the chart (values × the file's coefficient).
        [Fact]
        public void FileModeOpensACsvIntoTheChart() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            Def.SamplingSelect = 0;
            string path = Csv(dir, "run9", 1, "2", new[] { "1.25", "1.50", "1.75", "2.00" });
            Press(form, "RadioBtmSelFile");
            Assert.Equal(Color.Thistle, form.BackColor);
            Assert.True(Ui.Get<TextBox>(form, "TxtReadFileName").Visible);

            var seen = Open(form, path);
            Assert.Single(seen);
            Assert.Equal(4, Data.StructMeasData1.Count);
            Assert.Equal("4", Ui.Get<Label>(form, "LblDataCount").Text);
            Assert.Equal("run9.csv", Ui.Get<TextBox>(form, "TxtReadFileName").Text);
            Assert.Equal("kPa", Ui.Get<Label>(form, "LblUnit").Text);
            Assert.Equal("2", Ui.Get<Label>(form, "LblCoefficient").Text);
            Assert.Equal("2024年01月05日\u300009:30:00", Ui.Get<Label>(form, "LblStartTime").Text);
            Assert.Equal(new[] { 2.5, 3.0, 3.5, 4.0 }, Chart(form));
            Assert.Equal(0, Axes(form).XMin);
            Assert.Equal(600, Axes(form).XMax);
            using (new Dialogs()) form.Close();
        });

        // Job 10: back to measurement mode, after the clear prompt (Cancel stays in file mode): the chart and
        // data are cleared, the name box returns and the measurement coefficient is restored.
        [Fact]
        public void MeasurementModeClearsTheFileAndRestoresTheCoefficient() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            Def.Coefficient = 1.5;
            Def.SamplingSelect = 0;
            using (new Dialogs()) Press(form, "RadioBtmSelFile");
            Open(form, Csv(dir, "run10", 1, "2", new[] { "1.0", "2.0" }));
            Assert.Equal(2, Def.Coefficient);
            using (new Dialogs()) Press(form, "RadioBtmSelMeas");
            Assert.True(Ui.Get<RadioButton>(form, "RadioBtmSelFile").Checked);

            using (new Dialogs().On("クリア", DialogResult.OK)) Press(form, "RadioBtmSelMeas");
            Assert.False(Ui.Get<RadioButton>(form, "RadioBtmSelFile").Checked);
            Assert.Equal(SystemColors.Control, form.BackColor);
            Assert.Empty(Data.StructMeasData1);
            Assert.Single(Chart(form));
            Assert.True(Ui.Get<TextBox>(form, "TxtWriteFileName").Visible);
            Assert.Equal(1.5, Def.Coefficient);
            using (new Dialogs()) form.Close();
        });

        // Job 20: 拡大 / 縮小 and the wheel step the page length; the X span is the page seconds / the display rate
        // (0.5 s here, from the ini).
        [Fact]
        public void ZoomStepsThePageLength() => Ui.Run(dir =>
        {
            File.WriteAllText(Path.Combine(dir, "TORVOVAN-Monitor.ini"), "[MEAS]\r\nSamplingSelect=1\r\nSampling=0.5\r\n");
            var form = Ui.Start();
            var page = Ui.Get<ComboBox>(form, "cmbPageSec");
            Assert.Equal("300", page.SelectedItem);
            Assert.Equal(600, Axes(form).XSpan);

            Ui.Click(form, "BtnChartExpansion");
            Assert.Equal("120", page.SelectedItem);
            Assert.Equal(240, Axes(form).XSpan);
            Ui.Click(form, "BtnChartShrink");
            Ui.Click(form, "BtnChartShrink");
            Assert.Equal("600", page.SelectedItem);
            Assert.Equal(1200, Axes(form).XSpan);
            Ui.Call(Ui.Get<FormsPlot>(form, "FormsPlot"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
            Assert.Equal("1200", page.SelectedItem);
            using (new Dialogs()) form.Close();
        });

        // Job 21: while measuring with 自動縮小 on, data past the right edge zooms the page out, the view kept at 0.
        [Fact]
        public void AutoShrinkZoomsOutWhileMeasuring() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            Def.CsvDirPath = dir;
            Measure(form, 2);
            var page = Ui.Get<ComboBox>(form, "cmbPageSec");
            for (int i = 0; i < 8; i++) Ui.Click(form, "BtnChartExpansion");
            Assert.Equal("1", page.SelectedItem);
            Ui.Click(form, "checkBoxChartAutoShrink");

            Assert.True(Ui.WaitFor(() => page.SelectedIndex > 0 && Axes(form).XMin == 0 && Axes(form).XMax >= Chart(form).Length - 1, 15000), "no shrink");
            using (new Dialogs()) Ui.Click(form, "BtnMeasStop");
            using (new Dialogs()) form.Close();
        });

        // Job 22: the scroll bar moves the X axis a page at a time; a drag pans the axis and moves the bar, and
        // never left of 0; after 拡大 on a later page, the next render puts the bar on the zoomed page.
        [Fact]
        public void ScrollBarAndDragMoveThePages() => Ui.Run(dir =>
        {
            var form = StartWithFile(dir, 1, Enumerable.Range(0, 20).Select(i => i + ".0").ToArray());
            for (int i = 0; i < 6; i++) Ui.Click(form, "BtnChartExpansion");
            Assert.Equal("6", Ui.Get<ComboBox>(form, "cmbPageSec").SelectedItem);
            var bar = Ui.Get<HScrollBar>(form, "PlotScrollBar");
            Assert.Equal(3, bar.Maximum);

            Ui.Call(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, 2));
            Assert.Equal(12, Axes(form).XMin);
            Assert.Equal(18, Axes(form).XMax);

            int x = Px(form, 12), w = (int)Ui.Get<RectangleF>(Ui.Get<FormsPlot>(form, "FormsPlot").Plot, "DataRect").Width;
            Mouse(form, "OnMouseDown", MouseButtons.Left, x);
            Mouse(form, "OnMouseMove", MouseButtons.Left, x - w * 3 / 2);
            Assert.Equal(21, Axes(form).XMin, 0);
            Assert.Equal(3, bar.Value);
            Mouse(form, "OnMouseMove", MouseButtons.Left, x + w * 3);
            Mouse(form, "OnMouseUp", MouseButtons.Left, x + w * 3);
            Assert.Equal(0, Axes(form).XMin);
            Assert.Equal(0, bar.Value);

            Ui.Call(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, 2));
            Ui.Click(form, "BtnChartExpansion");
            Assert.Equal(12, Axes(form).XMin);
            Ui.Get<FormsPlot>(form, "FormsPlot").Render(false, false);
            Ui.Pump(300);
            Ui.Call(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.SmallIncrement, bar.Value, bar.Value + 1));
            Assert.Equal(15, Axes(form).XMin);
            Assert.Equal(18, Axes(form).XMax);
            using (new Dialogs()) form.Close();
        });

        // Job 23: hovering a point shows its tooltip, a right click toggles the tooltip, a left click sets the
        // marker line with the point's text, and a second click there hides it.
        [Fact]
        public void PointIsInspectedByTooltipAndMarker() => Ui.Run(dir =>
        {
            var form = StartWithFile(dir, 1, "1.25", "1.50", "1.75", "2.00");
            var tip = Ui.Get<ToolTip>(form, "plotTooltip");
            int x = Px(form, 2);
            Mouse(form, "OnMouseMove", MouseButtons.None, x);
            Assert.Contains("計測値　:1.75", Ui.Get<Control>(tip, "tooltip_window").Text);
            bool active = tip.Active;
            Mouse(form, "OnMouseUp", MouseButtons.Right, x);
            Assert.Equal(!active, tip.Active);

            Mouse(form, "OnMouseDown", MouseButtons.Left, x);
            Mouse(form, "OnMouseUp", MouseButtons.Left, x);
            var line = Ui.Get<ScottPlot.Plottable.VLine>(form, "vSelectLine");
            Assert.True(line.IsVisible);
            Assert.Equal(2, line.X);
            Assert.Equal("[3] 計測日時:2024/01/05 09:30:02.000 計測値:1.75、電池電圧:3.0", Ui.Get<Label>(form, "LblSelectLine").Text);
            Mouse(form, "OnMouseDown", MouseButtons.Left, x);
            Mouse(form, "OnMouseUp", MouseButtons.Left, x);
            Assert.False(line.IsVisible);
            using (new Dialogs()) form.Close();
        });

        // Job 24: 印刷 captures the window and opens the print dialog; cancelling it leaves the program running.
        [Fact]
        public void PrintOpensThePrintDialog() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            using (var d = new Dialogs())
            {
                Ui.Click(form, "BtnPrint");
                Ui.Pump(500);
                Assert.Single(d.Seen);
            }
            Assert.Equal(form.ClientSize, Ui.Get<Bitmap>(form, "screenBmp").Size);
            Assert.True(form.Visible);
            using (new Dialogs()) form.Close();
        });

        // Reader errors: a time going backwards stops the reading with a warning and draws the rows before it;
        // a row that cannot be parsed fails the whole file with an error and leaves the chart as it was.
        [Fact]
        public void CsvReaderStopsAtBackwardTimesAndRefusesBadFiles() => Ui.Run(dir =>
        {
            var form = StartWithFile(dir, 1, "1.0", "2.0", "3.0");
            var seen = Open(form, Csv(dir, "back", 1, "1", new[] { "5.0", "6.0", "7.0", "8.0" }, new[] { 0, 1, 0.5, 2 }));
            Assert.Contains("CSV読み込み異常。計測日時に異常があるため、読み込みを中断します。読み込めたところまで描画します。", seen);
            Assert.Equal(new[] { 5.0, 6.0 }, Chart(form));

            seen = Open(form, Csv(dir, "bad", 1, "1", new[] { "9.0", "x" }));
            Assert.Contains("ファイルの読み込みに失敗しました。", seen);
            Assert.Equal(new[] { 5.0, 6.0 }, Chart(form));
            using (new Dialogs()) form.Close();
        });

        // Reader's decimal rule: the digits after the point in the first data row set the display rounding
        // (none: whole numbers).
        [Fact]
        public void FirstRowSetsTheDecimalFormat() => Ui.Run(dir =>
        {
            var form = StartWithFile(dir, 1, "1.50", "1.234", "2.006");
            Assert.Equal(new[] { 1.5, 1.23, 2.01 }, Chart(form));
            Open(form, Csv(dir, "whole", 1, "1", new[] { "2", "2.6" }));
            Assert.Equal(new[] { 2.0, 3.0 }, Chart(form));
            using (new Dialogs()) form.Close();
        });

        // The moving average at a display rate finer than the data's (2 readings, 0.5 s grid on 1 s data)
        // counts only the slots that hold a reading, not the ones repeated from the reading before.
        [Fact]
        public void AverageOnAFinerGridCountsOnlyReadings() => Ui.Run(dir =>
        {
            var form = StartWithFile(dir, 1, "2.0", "4.0", "6.0");
            Def.AverageCount = 2;
            Ui.Click(form, "MenuSamplingKind_3");   // 500 msec
            Assert.Equal(new[] { 2.0, 2.0, 4.0, 4.0, 6.0 }, Chart(form));
            Assert.Equal(new[] { 2.0, 2.0, 4.0, 4.0, 6.0 }, Ui.Get<double[]>(form, "aveValue").Take(5));
            using (new Dialogs()) form.Close();
        });

        // Writer's file naming: <base>-<n>-<YMD>-<Hms>.csv (unpadded), n = 1, 2 … per MaxData rows; the streaming
        // writer's first file is numbered 1 too.
        [Fact]
        public void WriterNumbersItsFiles() => Ui.Run(dir =>
        {
            Def.CsvDirPath = dir;
            Def.MaxData = 2;
            Def.DateNow = new DateTime(2024, 1, 5, 9, 3, 5);
            var rows = Enumerable.Range(0, 3).Select(i => new Data.MeasDataInfo(i, "kPa", 'P', "3.0", 0, T0.AddSeconds(i))).ToList();
            var csv = new CSV();
            csv.InitCsvMeasStructData();
            csv.MadeMeasCsvFile("w", rows, 1, 10, -10, "kPa", 0);
            csv.MadeMeasCsvFileLimit("s", 0);
            Def.MaxData = 30000;
            Assert.Equal(new[] { "s-1-202415-935.csv", "w-1-202415-935.csv", "w-2-202415-935.csv" },
                Directory.GetFiles(dir, "*.csv").Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(6, File.ReadAllLines(Path.Combine(dir, "w-1-202415-935.csv")).Length);
        });
    }
}
