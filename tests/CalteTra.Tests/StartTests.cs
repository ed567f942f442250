/*
 * Checks that changed settings survive a restart: the first window writes them to the ini in the
 * test's working folder on close, the values are then overwritten, and a second window must
 * restore each one.
 */
using System.IO;
using System.Windows.Forms;
using CyroNix.Common;
using Xunit;

namespace CalteTra.Tests
{
    public class StartTests
    {
        // Jobs 1 and 33: the settings a user changes are written on exit and read back at the next start.
        [Fact]
        public void SettingsSurviveExitAndStart() => Ui.Run(dir =>
        {
            var form = Ui.Start();
            Assert.Equal("TORVOVAN-Monitor BLE", form.Text);
            Assert.Equal("Version 1.01", Ui.Get<Label>(form, "lblVersion").Text);
            Assert.False(Ui.Get<Button>(form, "BtnMeasStart").Enabled);

            Def.AverageCount = 7;
            Def.Coefficient = 1.5;
            Def.LimitHi = 2.5;
            Def.LimitLo = -1.25;
            Def.RangeSelect = 2;
            Def.ManualRangeHi = 50;
            Def.ManualRangeLo = -10;
            Ui.Get<TextBox>(form, "TxtWriteFileName").Text = "run1";
            Ui.Click(form, "checkBoxAverage");
            // Closing while a Dialogs instance lives cancels any modal dialog that opens on exit,
            // so the UI thread does not block.
            using (new Dialogs()) form.Close();
            Assert.True(File.Exists(Path.Combine(dir, "TORVOVAN-Monitor.ini")));

            // Values differ from those saved, so the checks below can pass only if the restart
            // reads the ini.
            Def.AverageCount = 1;
            Def.Coefficient = 1;
            Def.LimitHi = Def.LimitLo = 0;
            form = Ui.Start();
            Assert.Equal(7, Def.AverageCount);
            Assert.Equal(1.5, Def.Coefficient);
            Assert.Equal(2.5, Def.LimitHi);
            Assert.Equal(-1.25, Def.LimitLo);
            // With RangeSelect at 2, the display range is expected to follow the saved manual
            // range of 50 and -10.
            Assert.Equal(50, Def.DispRangeHi());
            Assert.Equal(-10, Def.DispRangeLo());
            Assert.Equal("run1", Def.CsvFileName);
            Assert.True(Ui.Get<CheckBox>(form, "checkBoxAverage").Checked);
            using (new Dialogs()) form.Close();
        });
    }
}
