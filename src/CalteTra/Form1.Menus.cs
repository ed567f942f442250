/*
 * Menu, mouse, radio-button and chart-paging handlers for the main window, which switches between
 * live measurement and a file mode flagged by CsvMode. MeasStop ends a run: it stops the BLE link,
 * rebuilds the plot data, captures the automatic Y range, then writes one CSV per connected device
 * slot. The sampling, unit and sensor-range menus store each choice in the shared Def settings, or
 * in the Csv* fields while CsvMode is set. Each then calls a CheckUpdate helper that leaves the
 * clicked item as the only checked one in its group. Page width is cmbPageSec divided by
 * SamplingRate.DispRate, and SelectTickSpacing, SetPageSpan and ChangeTickLabel use it to snap the
 * X axis to whole pages and scale its ticks.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

using static CyroNix.Data;

using CyroNix.Common;
using static CyroNix.Common.Def;
using ScottPlot;
using ScottPlot.Plottable;

namespace CalteTra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 計測停止
        /// </summary>
        private void MeasStop()
        {
            // The cursor is captured before the try so the finally block can put it back on every
            // exit path, including the early return and the error path.
            Cursor savedCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                m_formBle.BleStop();

                // Records the device as stopped, so later status checks compare against the
                // stopped state rather than the running one.
                DaviceStatus_old = (int)DaviceStatusFlag.DEV_STOP;

                CreatePlotTimer.Enabled = false;            // for close other thread

                // Plot data is rebuilt only when CheckSamplingRate() passes. Any failure while
                // building it is caught here, so the CSV saving below still runs.
                if (CheckSamplingRate())
                {
                    try
                    {
                        CreatePlotData();
                    }
                    catch (Exception ex)
                    {
                        String logMess = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                    }
                }

                // In range mode 1 the Y limits the plot shows at stop time are copied into
                // Def.AutoRangeHi/Lo, so the range that was auto-fitted becomes the stored one.
                if (SenserRange.Mode == 1)
                {
                    AxisLimits axis = this.FormsPlot.Plot.GetAxisLimits(0);
                    Def.AutoRangeHi = axis.YMax;
                    Def.AutoRangeLo = axis.YMin;
                    SetSamplingRangeInfo();
                }

                // Saving runs only when device slot 0 has collected data. The other slots' lists
                // are written alongside it, but they are never checked on their own.
                if (StructMeasData1.Count > 0)
                {
                    double[] samplingRate = new double[4];// それぞれのレートを取得
                    // saved starts true and is ANDed with each write result. One failed file makes
                    // it false, but because &= does not short-circuit, every remaining file is
                    // still attempted. If no branch writes anything (DispLimit nonzero and not a
                    // log download), saved stays true.
                    bool saved = true;
                    string unitName = UnitName;

                    // After a log download only device 0 is written, at the rate from
                    // Mode.Mode1WriteData. LogMode picks the name prefix: the text box when it is
                    // true, Def.LogFileName when it is false.
                    if (LogReceiveEnd_flg == true)
                    {
                        samplingRate[0] = Def.GetSamplingRate(Mode.Mode1WriteData.SamplingRate);

                        if (LogMode == true)
                        {
                            saved &= m_csv.MadeMeasCsvFile(this.TxtWriteFileName.Text + "-" + Def.ConDevice[0], StructMeasData1, samplingRate[0], SenserRange.Hi, SenserRange.Lo, unitName, 0);
                        }
                        else
                        {
                            saved &= m_csv.MadeMeasCsvFile(Def.LogFileName + "-" + Def.ConDevice[0], StructMeasData1, samplingRate[0], SenserRange.Hi, SenserRange.Lo, unitName, 0);
                        }
                    }
                    else
                    {
                        // Live data is written only when DispLimit is 0. Each file is named prefix
                        // + "-" + device name, so text "meas" and device "A" give "meas-A". The
                        // last argument is the slot index 0 to 3.
                        if (Def.DispLimit == 0)
                        {
                            // The manual unit name replaces UnitName only on this live-save path;
                            // the log-download path above keeps UnitName.
                            if (Def.UnitSelect == (int)UnitMenu.MANUAL)
                            {
                                unitName = Def.UnitManualName;
                            }

                            samplingRate[0] = Def.GetSamplingRate(RsvSampling[0]);
                            saved &= m_csv.MadeMeasCsvFile(this.TxtWriteFileName.Text + "-" + Def.ConDevice[0], StructMeasData1, samplingRate[0], SenserRange.Hi, SenserRange.Lo, unitName, 0);

                            // An empty ConDevice entry means the slot is not connected, so its
                            // file is skipped. Each slot uses its own data list and its own
                            // RsvSampling rate.
                            if (Def.ConDevice[1] != "")
                            {
                                samplingRate[1] = Def.GetSamplingRate(RsvSampling[1]);
                                saved &= m_csv.MadeMeasCsvFile(this.TxtWriteFileName.Text + "-" + Def.ConDevice[1], StructMeasData2, samplingRate[1], SenserRange.Hi, SenserRange.Lo, unitName, 1);
                            }
                            if (Def.ConDevice[2] != "")
                            {
                                samplingRate[2] = Def.GetSamplingRate(RsvSampling[2]);
                                saved &= m_csv.MadeMeasCsvFile(this.TxtWriteFileName.Text + "-" + Def.ConDevice[2], StructMeasData3, samplingRate[2], SenserRange.Hi, SenserRange.Lo, unitName, 2);
                            }
                            if (Def.ConDevice[3] != "")
                            {
                                samplingRate[3] = Def.GetSamplingRate(RsvSampling[3]);
                                saved &= m_csv.MadeMeasCsvFile(this.TxtWriteFileName.Text + "-" + Def.ConDevice[3], StructMeasData4, samplingRate[3], SenserRange.Hi, SenserRange.Lo, unitName, 3);
                            }
                        }
                    }
                    // saveRate records the display rate that was in effect for the data just
                    // saved; a write that failed is reported and leaves the data unsaved.
                    if (saved)
                    {
                        saveRate = SamplingRate.DispRate;
                    }
                    else
                    {
                        MessageBox.Show("CSVファイルを保存できませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // The finally block still runs after this return, so MeasureStartFlg is cleared
                // and the controls are refreshed.
                return;
            }
            catch (Exception ex)
            {
                // Any other failure during stop is written to the log and shown to the user. The
                // finally block below still resets the measuring flag.
                String logMess = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Log.Write(logMess);
                MessageBox.Show(logMess, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Clearing the flag before ChangeBtnEnable and ChangeMenuEnable lets them enable
                // the controls for the stopped state.
                MeasureStartFlg = false;

                ChangeBtnEnable();
                ChangeMenuEnable();

                Cursor.Current = savedCursor;
            }
        }

        // ---- メニュー BLE設定
        private void MenuBleSetting_Click(object sender, EventArgs e)
        {
            // Rendering is paused for as long as the modal device-search dialog is open. It is
            // switched back on at the end of this method.
            PlotRenderTimer.Enabled = false;            // for close other thread
            FormSearch fs = new FormSearch();
            fs.ShowDialog();
            fs.Dispose();

            // The display combo is rebuilt from scratch, because the dialog may have changed which
            // slots hold devices.
            this.G_disp_cmbBox.Items.Clear();
            // A non-empty slot 0 is the test for "connected". The combo then lists every non-empty
            // slot of the four in slot order and selects slot 0.
            if (Def.ConDevice[0] != "")
            {
                DisptoolStripComStatus(true);
                ChangeBtnEnable();
                ChangeMenuEnable();
                UnitMenuEnable();
                SamplingRateMenuEnable();
                for(int i=0;i<4;i++)
                {
                    if(Def.ConDevice[i]!="")
                    {
                        this.G_disp_cmbBox.Items.Add(Def.ConDevice[i]);
                    }
                }
                this.G_disp_cmbBox.SelectedItem = Def.ConDevice[0];


            }
            else
            {
                // With no device in slot 0, the status shows disconnected and the unit and
                // sampling menus are not re-enabled.
                DisptoolStripComStatus(false);
                // 未接続時の表示は、ディバイス名なし、電池表示なし
                DispLblDeviceStatus(false);

                ChangeBtnEnable();
                ChangeMenuEnable();
            }
            PlotRenderTimer.Enabled = true;            // for restart other thread
        }

        #region グラフメニュー
        #region イベント

        private void FormsPlot_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                // A negative delta (wheel toward the user) shrinks the chart and a positive one
                // expands it. A delta of zero does nothing.
                if (e.Delta < 0)
                {
                    ChartShrink();
                }
                else if (e.Delta > 0)
                {
                    ChartExpansion();
                }
                ((HandledMouseEventArgs)e).Handled = true;
            }
            catch (Exception ex)
            {
                String logMess = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
            }
        }

        private void FormsPlot_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the plot always hides the tooltip; a right click toggles it back on.
                plotTooltip.Active = false;
            }
            catch (Exception ex)
            {
                String logMess = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
            }
        }

        private void FormsPlot_RightClicked(object sender, EventArgs e)
        {
            try
            {
                plotTooltip.Active = !plotTooltip.Active;
            }
            catch (Exception ex)
            {
                String logMess = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
            }
        }

        #endregion
        #endregion

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any pending CSV output is handled before the display settings are read back and
            // written to the ini file; a save that failed keeps the window open.
            if (CsvOutputCheckDialog() == false)
            {
                e.Cancel = true;
                return;
            }

            // The range, unit and rate are read back from the display into Def, so IniFileWrite
            // persists what is on screen rather than earlier settings.
            Def.RangeHi = DispRangeHi();
            Def.RangeLo = DispRangeLo();
            Def.UnitName = DispUnitName();
            Def.SamplingRate = DispSamplingRate();
            // In file mode, Def.Coefficient is set back to the value saved when file mode was
            // entered. This replaces any value it has taken since, so the measurement coefficient
            // is what gets written.
            if (RadioBtmSelFile.Checked == true)
            {
                Def.Coefficient = m_SaveCoefficient;
            }
            IniFileWrite();
            // The last log entry is written before Log.Exit, because nothing can be logged after
            // it.
            Log.Write("FormMain:End");
            Log.Exit();
        }

        #region 切替メニュー
        private void RadioBtmSelMeas_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the radio button gets checked and when it gets
            // cleared. This test limits the mode switch to the newly checked one, while
            // DispLblDeviceStatus below runs on both.
            if (RadioBtmSelMeas.Checked == true)
            {
                // CsvMode is set before LabelIntialize and the enable helpers run, so they
                // configure the controls for measurement mode.
                CsvMode = false;
                // A saved coefficient of zero is treated as "nothing saved", and the current
                // coefficient is kept.
                if (m_SaveCoefficient != 0)
                {
                    Def.Coefficient = m_SaveCoefficient;
                }
                this.BackColor = SystemColors.Control;

                ClearPlotData();
                LabelIntialize(CsvMode);
                ChangeBtnEnable();
                ChangeMenuEnable();
                SetCmbPageSecDefaultIdx();
                SetRangeMenuForMeasure();
            }
            DispLblDeviceStatus(true);
        }

        private void RadioBtmSelFile_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioBtmSelFile.Checked == true)
            {
                // The result of the pending-CSV check is not used here, so the switch to file mode
                // goes ahead whatever the outcome.
                CsvOutputCheckDialog();

                CsvMode = true;
                // The measurement coefficient is saved before file mode starts. Returning to
                // measurement mode or closing the window restores it from m_SaveCoefficient.
                m_SaveCoefficient = Def.Coefficient;
                this.BackColor = Color.Thistle;

                ClearPlotData();
                LabelIntialize(CsvMode);
                ChangeBtnEnable();
                ChangeMenuEnable();
                SetCmbPageSecDefaultIdx();
                SetRangeMenuForCsvRaed();
            }
        }
        #endregion
        #region CheckBox
        private void CheckBoxDispMode_CheckedChanged(object sender, EventArgs e)
        {
            // The label shown here also picks which value NowValueUpdate compares against the
            // limits: the moving average when checked, the raw value when not.
            if (CheckBoxDispMode.Checked == true)
            {
                CheckBoxDispMode.Text = "移動平均";
                LblMeasData.Visible = false;
                LblAveData.Visible = true;
            }
            else
            {
                CheckBoxDispMode.Text = "リアルタイム値";
                LblMeasData.Visible = true;
                LblAveData.Visible = false;
            }
        }
        #endregion
        #region グラフメニュー

        #region イベントハンドラ
        private void MenuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Gives the sampling menu radio-button behaviour: the sender is checked and the others are
        /// cleared. The item at index 1 is left alone and is never cast, while every other item
        /// must be a ToolStripMenuItem or the cast throws.
        /// </summary>
        private void MenuSampling_CheckUpdate(object sender, EventArgs e)
        {
            int cnt = 0;
            foreach (ToolStripItem menuItem in this.MenuSampling.DropDownItems)
            {
                if (cnt >= 2 || cnt == 0)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)menuItem;
                    if (item == (ToolStripMenuItem)sender)
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;
                    }
                }
                cnt++;
            }
        }

        private void MenuSampling_Auto_Click(object sender, EventArgs e)
        {
            try
            {
                Def.SamplingSelect = (Int32)GraphSelectMode.AUTO;

                MenuSampling_CheckUpdate(sender, e);

                // Plot data is rebuilt from the new rate only while stopped and only when
                // CheckSamplingRate() passes. During a run the setting just waits to be used.
                if ((MeasureStartFlg == false) && (CheckSamplingRate()))
                {
                    CreatePlotData();
                }
            }
            catch (Exception ex)
            {
                String logMess = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
            }
            finally
            {
                // These run in finally, so paging, tick labels and the save-button state are
                // refreshed even when the rebuild above throws.
                SelectLineVisible(false);
                ChangePlotPage();
                ChangeTickLabel();
                ChangeBtnSaveCsvEnable();
            }
        }

        private void MenuStripSampling_Click(object sender, EventArgs e)
        {
            try
            {
                Def.SamplingSelect = (Int32)GraphSelectMode.USERSETTING;
                // The rate is parsed from the clicked item's caption by Def.GetSamplingRate, and
                // the label shows the parsed value rather than the caption.
                Def.SamplingRate = Def.GetSamplingRate(((ToolStripMenuItem)sender).Text);
                this.LblSampling.Text = Convert.ToString(Def.SamplingRate);

                MenuSampling_CheckUpdate(sender, e);
                if ((MeasureStartFlg == false) && (CheckSamplingRate()))
                {
                    CreatePlotData();
                }
            }
            catch (Exception ex)
            {
                String logMess = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
            }
            finally
            {
                SelectLineVisible(false);
                ChangePlotPage();
                ChangeTickLabel();
                ChangeBtnSaveCsvEnable();
            }
        }

        /// <summary>
        /// Radio-style check for the unit menu over indices 0, 2 to Count-3, and Count-1. With 10
        /// items, indices 0, 2 to 7 and 9 are updated, while 1 and 8 are left as they are.
        /// </summary>
        private void MenuUnit_CheckUpdate(object sender, EventArgs e)
        {
            int cnt = 0;

            foreach (ToolStripItem menuItem in this.MenuUnit.DropDownItems)
            {
                if (((cnt >= 2) && (cnt < (this.MenuUnit.DropDownItems.Count - 2))) || (cnt == 0) || (cnt == this.MenuUnit.DropDownItems.Count - 1))
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)menuItem;
                    if (item == (ToolStripMenuItem)sender)
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;

                    }
                }
                cnt++;
            }
        }


        private void MenuUnit_Auto_Click(object sender, EventArgs e)
        {
          
            Def.UnitSelect = (Int32)UnitMenu.AUTO;   

            String checkUnitName = Mode.GetUnitName();
            // A null unit name or "無し" is shown as "--".
            if (checkUnitName == null || checkUnitName == "無し")
            {
                checkUnitName = "--";
            }
            LblUnit.Text = checkUnitName;
            SetPlotLabelYTitle(false);

            MenuUnit_CheckUpdate(sender, e);
        }
        private void MenuStripUnit_Click(object sender, EventArgs e)
        {
            Def.UnitSelect = (Int32)UnitMenu.USERSETTING;

            Def.UnitName = ((ToolStripMenuItem)sender).Text;
            // UnitSelect was just set to USERSETTING, so this branch always runs whenever that
            // value is not AUTO.
            if (Def.UnitSelect != (int)UnitMenu.AUTO)
            {
                String checkUnitName = Def.UnitName;
                if (Def.UnitName == "無し")
                {
                    checkUnitName = "--";
                }
                LblUnit.Text = checkUnitName;
                SetPlotLabelYTitle(false);
            }

            MenuUnit_CheckUpdate(sender, e);
        }

        private void MenuUnitKind_Input_Click(object sender, EventArgs e)
        {
            // The unit-entry dialog is modal. Once it closes, the selection becomes MANUAL however
            // the dialog was dismissed, and the label shows whatever Def.UnitManualName now holds.
            Win10MultiPeripheralsSample.FormUnit fm = new Win10MultiPeripheralsSample.FormUnit();
            fm.ShowDialog();
            fm.Dispose();

            Def.UnitSelect = (Int32)UnitMenu.MANUAL;

            LblUnit.Text = Def.UnitManualName;
            SetPlotLabelYTitle(false);
       
            MenuUnit_CheckUpdate(sender, e);
        }

        /// <summary>
        /// Radio-style check across the whole range menu except indices 1, 3 and 17. This includes
        /// the lower-limit items from index 18 on, so an Auto or Manual click clears a checked
        /// lower limit too.
        /// </summary>
        private void MenuRange_CheckUpdate(object sender, EventArgs e)
        {
            int cnt = 0;

            foreach (ToolStripItem menuItem in this.MenuSensorRange.DropDownItems)
            {
                if ((cnt != 1) && (cnt != 3) && (cnt != 17))
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)menuItem;
                    if (item == (ToolStripMenuItem)sender)
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;

                    }
                }
                cnt++;
            }
        }

        /// <summary>
        /// Same as MenuRange_CheckUpdate, but it stops at index 16. A checked lower-limit item
        /// (index 18 and up) therefore survives picking a new upper limit.
        /// </summary>
        private void MenuRange_Plus_CheckUpdate(object sender, EventArgs e)
        {
            int cnt = 0;

            foreach (ToolStripItem menuItem in this.MenuSensorRange.DropDownItems)
            {
                if ((cnt != 1) && (cnt != 3) && (cnt != 17) && (cnt <= 16))
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)menuItem;
                    if (item == (ToolStripMenuItem)sender)
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;

                    }
                }
                cnt++;
            }
        }

        /// <summary>
        /// Only items from index 18 on take part, so choosing a lower limit leaves the upper-limit
        /// checks unchanged.
        /// </summary>
        private void MenuRange_Minus_CheckUpdate(object sender, EventArgs e)
        {

            int cnt = 0;

            foreach (ToolStripItem menuItem in this.MenuSensorRange.DropDownItems)
            {
                if (cnt >= 18)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)menuItem;
                    if (item == (ToolStripMenuItem)sender)
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;

                    }
                }
                cnt++;
            }
        }

        private void MenuRange_Auto_Click(object sender, EventArgs e)
        {
            // Live settings go to Def and file-mode settings go to the Csv* fields, so each mode
            // keeps its own range choice.
            if (CsvMode == false)
            {
                Def.RangeSelect = (int)RangeSelectMode.AUTO;
            }
            else
            {
                CsvRangeSelect = (int)RangeSelectMode.AUTO;
                // In file mode, Auto puts the display range back to the range originally read for
                // the file.
                CsvDispRangeHi = CsvOriginalRangeHi;
                CsvDispRangeLo = CsvOriginalRangeLo;
            }
            MenuRange_CheckUpdate(sender, e);
        }

        private void MenuStripPlusRange_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tssender = (ToolStripMenuItem)sender;
            if (CsvMode == false)
            {
                Def.RangeSelect = (int)RangeSelectMode.PLUS;
                // The upper limit is the caption parsed by Double.Parse, which throws on a caption
                // that is not numeric. With coupling checked, the lower limit mirrors it: "50"
                // gives Hi 50 and Lo -50.
                Def.ManualRangeHi = Double.Parse(tssender.Text);

                if (MenuSensorRangeCoupling.Checked == true)
                {
                    Def.ManualRangeLo = -Def.ManualRangeHi;
                }
            }
            else
            {
                CsvRangeSelect = (int)RangeSelectMode.PLUS;
                CsvDispRangeHi = Double.Parse(tssender.Text);

                if (MenuSensorRangeCoupling.Checked == true)
                {
                    CsvDispRangeLo = -CsvDispRangeHi;
                }
            }
            MenuRange_Plus_CheckUpdate(sender, e);
        }

        private void MenuRange_Manual_Click(object sender, EventArgs e)
        {
            if (CsvMode == false)
            {
                // Manual changes only the selection mode; the stored Hi and Lo values are kept as
                // they are.
                Def.RangeSelect = (int)RangeSelectMode.MANUAL;
            }
            else
            {
                CsvRangeSelect = (int)RangeSelectMode.MANUAL;
            }
            MenuRange_CheckUpdate(sender, e);
        }

        private void MenuSensorRangeNonMinus_Click(object sender, EventArgs e)
        {
            if (CsvMode == false)
            {
                // Sets the lower limit to zero, so only the positive range is shown.
                Def.ManualRangeLo = 0;
            }
            else
            {
                CsvDispRangeLo = 0;
            }
            MenuRange_Minus_CheckUpdate(sender, e);
        }

        private void MenuSensorRangeCoupling_Click(object sender, EventArgs e)
        {

            if (CsvMode == false)
            {
                // The lower limit is mirrored from the upper limit in effect at the time of the
                // click. Later upper-limit clicks mirror it again only while
                // MenuSensorRangeCoupling is checked.
                Def.ManualRangeLo = -Def.ManualRangeHi;
            }
            else
            {
                CsvDispRangeLo = -CsvDispRangeHi;
            }
            MenuRange_Minus_CheckUpdate(sender, e);
        }

        private void MenuStripMinusRange_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tssender = (ToolStripMenuItem)sender;
            if (CsvMode == false)
            {
                // The lower limit is parsed from the caption and is not clamped against the upper
                // limit.
                Def.ManualRangeLo = Double.Parse(tssender.Text);
            }
            else
            {
                CsvDispRangeLo = Double.Parse(tssender.Text);
            }
            MenuRange_Minus_CheckUpdate(sender, e);
        }
        #endregion

        private void cmbPageSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ChangeTickLabel();
                // The scroll bar gets one step per full page of samples. With 60 s per page and
                // DispRate 0.1 there are 600 points per page, so nextIndex 1000 gives a Maximum of
                // floor(1000/600) = 1.
                PlotScrollBar.Maximum = (int)Math.Floor(nextIndex / GetPlotPerPage());
            }
            catch (Exception ex)
            {
                String logMess = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
            }
        }

        private void ChangeTickLabel()
        {
            // The current X limits are read before SelectTickSpacing and SetPageSpan change them,
            // so the stopped-state branch pages from where the user was looking.
            AxisLimits xAxis = FormsPlot.Plot.GetAxisLimits(0, 0);

            SelectTickSpacing();

            // While measuring, auto-shrink pins the view to the first page; otherwise it follows
            // the page that holds nextIndex. When stopped, the page containing a visible select
            // line wins, and failing that the page containing the current left edge.
            if (MeasureStartFlg == true)
            {
                if (checkBoxChartAutoShrink.Checked == true)
                {
                    SetPageSpan(0, false);
                }
                else
                {
                    SetPageSpan(nextIndex, false);   //最後に保存したIndexとする
                }
            }
            else
            {
                if ((vSelectLine != null) && (vSelectLine.IsVisible))
                {
                    SetPageSpan(vSelectLine.X, false);
                }
                else
                {
                    SetPageSpan(xAxis.XMin, false);
                }
            }
        }

        private void SelectTickSpacing()
        {
            // cmbPageSec items are page widths in seconds, parsed as integers. A null or
            // non-numeric item throws, and the callers catch it.
            int pageSec = Int32.Parse(this.cmbPageSec.SelectedItem.ToString());

            // Major ticks, minor ticks and labels are all switched back on first, because the
            // 360000 and 1080000 branches turn minor ticks off and would otherwise leave them off.
            // A width not listed below keeps the previous spacing and format.
            FormsPlot.Plot.XAxis.Ticks(true, true, true);
            if (pageSec == 1)
            {
                // Spacing is seconds per tick divided by DispRate, giving X units. At DispRate
                // 0.1, the 60-second branch gives 10 / 0.1 = 100 units, which is six ticks on a
                // 600-unit page.
                FormsPlot.Plot.XAxis.ManualTickSpacing(0.1 / SamplingRate.DispRate);
                FormsPlot.Plot.XAxis.TickLabelFormat(MsecTickFormatter);

                FormsPlot.Plot.XLabel("秒");
            }
            else if (pageSec == 3)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(0.1 / SamplingRate.DispRate * 5.0);
                FormsPlot.Plot.XAxis.TickLabelFormat(MsecTickFormatter);

                FormsPlot.Plot.XLabel("秒");
            }
            else if (pageSec == 6)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(1.0 / SamplingRate.DispRate);
                FormsPlot.Plot.XAxis.TickLabelFormat(SecTickFormatter);
                FormsPlot.Plot.XLabel("秒");
            }
            else if (pageSec == 12)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(1.0 / SamplingRate.DispRate * 2);
                FormsPlot.Plot.XAxis.TickLabelFormat(SecTickFormatter);
                FormsPlot.Plot.XLabel("秒");
            }
            else if (pageSec == 30)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(1.0 / SamplingRate.DispRate * 5);
                FormsPlot.Plot.XAxis.TickLabelFormat(SecTickFormatter);
                FormsPlot.Plot.XLabel("秒");
            }
            else if ((pageSec == 60) || (pageSec == 120))
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(1.0 / SamplingRate.DispRate * 10);
                FormsPlot.Plot.XAxis.TickLabelFormat(SecTickFormatter);
                FormsPlot.Plot.XLabel("秒");
            }
            else if (pageSec == 300)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(1.0 / SamplingRate.DispRate * 30);
                FormsPlot.Plot.XAxis.TickLabelFormat(SecTickFormatter);
                FormsPlot.Plot.XLabel("秒");
            }
            else if (pageSec == 600)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(60 / SamplingRate.DispRate);
                FormsPlot.Plot.XAxis.TickLabelFormat(MinTickFormatter);
                FormsPlot.Plot.XLabel("分");
            }
            else if (pageSec == 1200)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(60 / SamplingRate.DispRate * 2);
                FormsPlot.Plot.XAxis.TickLabelFormat(MinTickFormatter);
                FormsPlot.Plot.XLabel("分");
            }
            else if (pageSec == 3000)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(60 / SamplingRate.DispRate * 5);
                FormsPlot.Plot.XAxis.TickLabelFormat(MinTickFormatter);
                FormsPlot.Plot.XLabel("分");
            }
            else if (pageSec == 6000 || pageSec == 12000)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(60 / SamplingRate.DispRate * 10);
                FormsPlot.Plot.XAxis.TickLabelFormat(MinTickFormatter);
                FormsPlot.Plot.XLabel("分");
            }
            else if (pageSec == 18000)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(60 / SamplingRate.DispRate * 30);
                FormsPlot.Plot.XAxis.TickLabelFormat(MinTickFormatter);
                FormsPlot.Plot.XLabel("分");
            }
            else if (pageSec == 36000)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(3600 / SamplingRate.DispRate);
                FormsPlot.Plot.XAxis.TickLabelFormat(HourTickFormatter);
                FormsPlot.Plot.XLabel("時間");
            }
            else if (pageSec == 108000 || pageSec == 180000)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(3600 / SamplingRate.DispRate * 2);
                FormsPlot.Plot.XAxis.TickLabelFormat(HourTickFormatter);
                FormsPlot.Plot.XLabel("時間");
            }
            else if (pageSec == 360000)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(3600 / SamplingRate.DispRate * 6);
                FormsPlot.Plot.XAxis.TickLabelFormat(HourTickFormatter);
                FormsPlot.Plot.XAxis.Ticks(true, false, true);
                FormsPlot.Plot.XLabel("時間");
            }
            else if (pageSec == 1080000)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(3600 / SamplingRate.DispRate * 12);
                FormsPlot.Plot.XAxis.Ticks(true, false, true);
                FormsPlot.Plot.XAxis.TickLabelFormat(HourTickFormatter);
                FormsPlot.Plot.XLabel("時間");
            }
            else if (pageSec == 2160000)
            {
                FormsPlot.Plot.XAxis.ManualTickSpacing(86400 / SamplingRate.DispRate);
                FormsPlot.Plot.XAxis.TickLabelFormat(DayTickFormatter);
                FormsPlot.Plot.XLabel("日");
            }
        }



        /// <summary>
        /// Snaps the view to the page boundary at or below xIndex, one page wide. At 600 per page,
        /// xIndex 1450 gives 1200 to 1800. With center set it gives 1150 to 1750. A negative start
        /// is clamped to 0 while the width stays one page, so xIndex 100 centred shows 0 to 600.
        /// </summary>
        private void SetPageSpan(double xIndex, bool center)
        {
            double plotPerPage = GetPlotPerPage();

            double xPos = Math.Floor(xIndex / plotPerPage) * plotPerPage;
            if (center == true)
            {
                xPos = Math.Floor(xIndex - plotPerPage / 2);
            }

            if (xPos < 0)
            {
                xPos = 0;
            }

            FormsPlot.Plot.SetAxisLimitsX(xPos, xPos + plotPerPage);
        }

        /// <summary>
        /// ログ計測時の表示範囲設定。表示幅は600で固定
        /// </summary>
        /// <param name="xIndex"></param>
        /// <param name="center"></param>
        private void LogSetPageSpan(double xIndex, bool center)
        {
          
            // Unlike SetPageSpan, the width here is fixed at 600 X units and does not depend on
            // cmbPageSec or DispRate.
            int pageSec = 600;

            double xPos = Math.Floor(xIndex / pageSec) * pageSec;
            if (center == true)
            {
                xPos = Math.Floor(xIndex - pageSec / 2);
            }

            if (xPos < 0)
            {
                xPos = 0;
            }

            FormsPlot.Plot.SetAxisLimitsX(xPos, xPos + pageSec);
        }



        private double GetPlotPerPage()
        {
            // Points per page is page seconds over DispRate; for example, 60 / 0.1 gives 600. X
            // positions throughout this file use the same units as nextIndex.
            return Int32.Parse(this.cmbPageSec.SelectedItem.ToString()) / this.SamplingRate.DispRate;
        }


        private void BtnChartExpansion_Click(object sender, EventArgs e)
        {
            try
            {
                ChartExpansion();
            }
            catch (Exception ex)
            {
                String logMess = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
            }
        }

        private void BtnChartShrink_Click(object sender, EventArgs e)
        {
            try
            {
                ChartShrink();
            }
            catch (Exception ex)
            {
                String logMess = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
            }
        }

        private void NowValueUpdate()
        {
            // Only StructMeasData1 being non-empty is checked before nextIndex indexes measValue,
            // aveValue and batteryValue.
            if (StructMeasData1.Count > 0)
            {
                int index = nextIndex;
                Double value;
                if (CheckBoxDispMode.Checked == true)
                {
                    value = aveValue[index];
                }
                else
                {
                    value = measValue[index];
                }

                // 計測値
                nowMeasValue = measValue[index];
                LblMeasData.Text = nowMeasValue.ToString(DecimalPointFormat);
                LblAveData.Text = aveValue[index].ToString(DecimalPointFormat);

                // バッテリー情報
                LblBattry.Text = batteryValue[index];
                // 表示上限あり
                if ((Def.DispLimit == (int)DataSaveMode.LIMIT) && (MeasureMode == true))
                {
                    // With a display limit while measuring, the count adds the completed blocks:
                    // datacont 2, DispDataCount 1000 and index 4 show 2005. Otherwise it shows
                    // index + 1.
                    LblDataCount.Text = ((datacont * Def.DispDataCount) + index + 1).ToString();
                }
                // 表示上限なし : 通常通りのカウントアップ
                else
                {
                    LblDataCount.Text = (index + 1).ToString();
                }

                LblStartTime.Text = dateValue[0].ToString("yyyy年MM月dd日　HH:mm:ss");
                // Both comparisons are strict, so a value exactly equal to a limit raises no
                // alarm. The upper limit is tested first, and a limit only triggers while its line
                // is visible.
                if ((Def.LimitHi < value) && (hMaxLine.IsVisible == true))
                {
                    blinkColor = Color.Red;
                    BlinkTimer.Enabled = true;
                }
                else if ((value < Def.LimitLo) && (hMinLine.IsVisible == true))
                {
                    blinkColor = Color.Blue;
                    BlinkTimer.Enabled = true;

                }
                else
                {
                    // When no limit is crossed, only the label currently on show gets its
                    // background reset before blinking stops.
                    if (CheckBoxDispMode.Checked == true)
                    {
                        LblAveData.BackColor = SystemColors.Control;
                    }
                    else
                    {
                        LblMeasData.BackColor = SystemColors.Control;

                    }
                    BlinkTimer.Enabled = false;
                }

                DispStrUpdate();
            }
        }

        private void DispStrIntialize()
        {
            // Each of the four device rows (name, value, battery, unit) is emptied, matching the
            // four ConDevice slots.
            txtDevName1.Text = "";
            txtVal1.Text = "";
            txtBatt1.Text = "";
            txtUnit1.Text = "";

            txtDevName2.Text = "";
            txtVal2.Text = "";
            txtBatt2.Text = "";
            txtUnit2.Text = "";

            txtDevName3.Text = "";
            txtVal3.Text = "";
            txtBatt3.Text = "";
            txtUnit3.Text = "";

            txtDevName4.Text = "";
            txtVal4.Text = "";
            txtBatt4.Text = "";
            txtUnit4.Text = "";

        }
        #endregion
    }
}
