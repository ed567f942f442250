using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CyroNix;
using CyroNix.Common;
using Xunit;

namespace CalteTra.Tests
{
    public class BleTests
    {
        /// <summary>BLE接続: picks gauges Rbt001 … Rbt00<paramref name="count"/>, in that order, once the search lists
        /// them (a gauge a former test linked advertises again when its link is closed).</summary>
        internal static void Connect(Form1 form, int count)
        {
            using (new Dialogs().On("BLE接続", dialog =>
            {
                var list = Ui.Get<CheckedListBox>(dialog, "LstDevice");
                var names = Enumerable.Range(1, count).Select(i => "Rbt00" + i).ToList();
                Ui.WaitFor(() => names.All(list.Items.Contains));
                foreach (string name in names) list.SetItemChecked(list.Items.IndexOf(name), true);
                Ui.Click(dialog, "BtnConnect");
            }))
            {
                Ui.Click(form, "MenuBleSetting");
            }
        }

        /// <summary>測定開始, answering its prompts, then waits for the first readings.</summary>
        internal static void Measure(Form1 form, int readings)
        {
            using (new Dialogs().On("現在のグラフをクリアします。", DialogResult.OK).On("保存しますか", DialogResult.No))
            {
                Ui.Click(form, "BtnMeasStart");
                Assert.True(Ui.WaitFor(() => Data.StructMeasData1.Count >= readings, 30000), "no readings");
                Ui.Pump(500);
            }
        }

        // Jobs 2 and 3: the search lists the gauges in range, the chosen ones fill the device combo, and
        // choosing one there makes it device 0.
        [Fact]
        public void ConnectListsGaugesAndChoosesTheChartedOne() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            Connect(form, 2);
            var combo = Ui.Get<ComboBox>(form, "G_disp_cmbBox");
            Assert.Equal(new[] { "Rbt001", "Rbt002" }, combo.Items.Cast<string>());
            Assert.Equal(new[] { "Rbt001", "Rbt002", "", "" }, Def.ConDevice);
            Assert.True(Ui.Get<Button>(form, "BtnMeasStart").Enabled);

            combo.SelectedItem = "Rbt002";
            Assert.Equal("Rbt002", Def.ConDevice[0]);
            using (new Dialogs()) form.Close();
        });

        // Jobs 4 and 5: a measurement charts the gauge's readings live, and its stop writes one CSV per gauge
        // with that gauge's own readings and the auto range the chart had at the stop as its scale.
        [Fact]
        public void MeasureChartsLiveAndStopWritesEachGaugesCsv() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            Def.CsvDirPath = dir;
            Def.DispLimit = 0;
            Connect(form, 4);
            Measure(form, 3);
            // The start of the session, from which the first sub-second readings are judged.
            Assert.InRange((System.DateTime.Now - Data.StartTime).TotalSeconds, 0, 60);
            Assert.True(Ui.WaitFor(() => Ui.Get<ScottPlot.Plottable.SignalPlotXY>(form, "measPlot").MaxRenderIndex > 0));
            Assert.Contains(Ui.Get<Label>(form, "LblMeasData").Text, new[] { "1.000", "1.250", "1.500", "1.750", "2.000" });
            Assert.Equal("Rbt004", Ui.Get<TextBox>(form, "txtDevName4").Text);

            using (new Dialogs()) Ui.Click(form, "BtnMeasStop");
            var readings = new[] { new[] { 1, 1.25, 1.5, 1.75, 2 }, new[] { -0.5, 0, 0.5 }, new[] { 3, 3.5 }, new[] { 4, 4.5 } };
            var files = Directory.GetFiles(dir, "*.csv");
            for (int k = 0; k < 4; k++)
            {
                string file = files.Single(f => Path.GetFileName(f).StartsWith(Def.CsvFileName + "-Rbt00" + (k + 1) + "-1-"));
                string[] settings = File.ReadAllLines(file, Encoding.GetEncoding("shift_jis"))[1].Split(',');
                Assert.Equal(Def.AutoRangeHi, double.Parse(settings[4]), 6);
                Assert.Equal(Def.AutoRangeLo, double.Parse(settings[5]), 6);
                var values = File.ReadAllLines(file, Encoding.GetEncoding("shift_jis")).Skip(3)
                    .Select(line => line.Split(',')[0]).Where(v => v != "").Select(double.Parse).ToList();
                Assert.NotEmpty(values);
                Assert.All(values, v => Assert.Contains(v, readings[k]));
            }
            using (new Dialogs()) form.Close();
        });

        // A stop while the gauges are still being searched for ends the session before it connects: no reading
        // comes in after it, and the next measurement connects as usual.
        [Fact]
        public void StopDuringTheSearchEndsTheSessionUnconnected() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            Def.CsvDirPath = dir;
            Def.DispLimit = 0;
            Connect(form, 1);
            using (new Dialogs().On("現在のグラフをクリアします。", DialogResult.OK).On("保存しますか", DialogResult.No))
            {
                Ui.Click(form, "BtnMeasStart");
                Ui.Click(form, "BtnMeasStop");
                Ui.Pump(5000);
            }
            Assert.Empty(Data.StructMeasData1);
            Measure(form, 2);
            using (new Dialogs()) Ui.Click(form, "BtnMeasStop");
            using (new Dialogs()) form.Close();
        });

        // Job 5's failures are reported at the stop: a save folder that cannot be written, and a gauge that sent
        // nothing (out of range), after which the other gauge's file is still there.
        [Fact]
        public void StopReportsWhatItCouldNotSave() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            Def.DispLimit = 0;
            Connect(form, 1);
            Def.CsvDirPath = "/proc";
            Measure(form, 1);
            using (var d = new Dialogs())
            {
                Ui.Click(form, "BtnMeasStop");
                Assert.Contains("CSVファイルを保存できませんでした。", d.Seen);
            }

            Def.CsvDirPath = dir;
            Def.ConDevice[1] = "Rbt009";
            Measure(form, 1);
            using (var d = new Dialogs())
            {
                Ui.Click(form, "BtnMeasStop");
                Assert.Contains(d.Seen, s => s.StartsWith("ERROR:"));
            }
            Assert.Single(Directory.GetFiles(dir, Def.CsvFileName + "-Rbt001-1-*.csv"));
            Def.ConDevice[1] = "";
            using (new Dialogs()) form.Close();
        });

        // Job 8 under a measurement: with the display-data limit on, the rows are streamed while measuring into
        // "<name>-<gauge>-1-<date>-<time>.csv", numbered 1, 2, … like the bulk writer.
        [Fact]
        public void DisplayLimitStreamsRowsWhileMeasuring() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            Def.CsvDirPath = dir;
            Assert.Equal(1, Def.DispLimit);
            Connect(form, 1);
            Measure(form, 3);
            string file = Directory.GetFiles(dir, Def.CsvFileName + "-Rbt001-1-*.csv").Single();
            var lines = File.ReadAllLines(file, Encoding.GetEncoding("shift_jis"));
            Assert.True(lines.Length >= 5, string.Join("\n", lines));
            Assert.Equal("計測データ,計測日時,バッテリ", lines[2]);
            using (new Dialogs()) Ui.Click(form, "BtnMeasStop");
            using (new Dialogs()) form.Close();
        });

        // Job 31: in log-receive mode the gauge's log comes in behind a progress dialog, is charted, and is
        // saved as "<name>-<gauge>-1-….csv" when it is complete; a second gauge connected, which sends no
        // log, does not stop the chart's redraw.
        [Fact]
        public void LogReceiveModeChartsAndSavesTheLog() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            Def.CsvDirPath = dir;
            Connect(form, 2);
            using (var dialogs = new Dialogs().On("ログ送信機能", DialogResult.Yes).On("現在のグラフをクリアします。", DialogResult.OK)
                .On("進行状況", d => { }).On("受信完了", DialogResult.OK))
            {
                Ui.Click(form, "MenuLogMode");
                Assert.True(Ui.WaitFor(() => dialogs.Seen.Contains("受信完了"), 30000), string.Join("|", dialogs.Seen));
            }
            Assert.True(Data.StructMeasData1.Count > 0);
            string file = Directory.GetFiles(dir, Def.CsvFileName + "-Rbt001-1-*.csv").Single();
            Assert.True(File.ReadAllLines(file, Encoding.GetEncoding("shift_jis")).Length > 4);
            int paints = 0;
            Ui.Get<ScottPlot.FormsPlot>(form, "FormsPlot").Paint += (s, e) => paints++;
            Ui.Pump(1000);
            Assert.True(paints > 0, "the chart is not redrawn");
            using (new Dialogs()) form.Close();
        });
}
}
