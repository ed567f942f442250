/*
 * Handles the main window's menu, button and text-box events for measurement settings, CSV output
 * and BLE log collection. Settings dialogs open modally, then their results are read back from the
 * shared Def values into labels, and the plot is rebuilt with CreatePlotData only when no
 * measurement is running and CheckSamplingRate passes. The range menu stays consistent because
 * RangeMenuCheckAllReset clears every check before one item per group is checked. Log collection
 * starts the BLE log, then blocks on a progress dialog whose background worker turns four stage
 * flags, set elsewhere, into a percentage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using Windows.Devices.Enumeration;
using Windows.Devices.Bluetooth;              //For BluetoothLEDevice
using Windows.Devices.Bluetooth.GenericAttributeProfile;    //For GattDeviceService
using System.Runtime.InteropServices.WindowsRuntime;  //For IBuffer.ToArray
using Windows.Storage.Streams;
using System.Threading.Tasks;                         //For IBuffer.ToArray
using System.Threading;
using CyroNix.Common;
using CyroNix;
using static CyroNix.Data;
using ScottPlot;


using Win10MultiPeripheralsSample;

namespace CalteTra
{
    public partial class Form1 : Form
    {
        private void BtnSaveCsv_Click(object sender, EventArgs e)
        {
            try
            {
                // In range mode 1 the current plot's Y limits are stored as the auto range before
                // writing, so the saved range matches what is on screen.
                if(SenserRange.Mode == 1)
                {
                    // 自動測定レンジ
                    var limits = FormsPlot.Plot.GetAxisLimits(0, 0);
                    // GetAxisLimits(0, 0) reads the primary X and Y axes, and only the Y bounds
                    // are kept.
                    Def.AutoRangeHi = limits.YMax;
                    Def.AutoRangeLo = limits.YMin;
                }
                // Output runs only when StructMeasData1 holds data and MadeCsvDisp reports
                // success. Because && short-circuits, MadeCsvDisp is never called on an empty
                // list.
                if (0 < StructMeasData1.Count && MadeCsvDisp())
                {
                    // The display rate in use for this save is recorded in saveRate before the
                    // save button's enabled state is refreshed from it.
                    saveRate = SamplingRate.DispRate;
                    ChangeBtnSaveCsvEnable();
                }
            }
            catch (Exception ex) { ShowError(ex); }
        }

        private void MenuAvarage_Click(object sender, EventArgs e)
        {
            try
            {
                // A dialog shown with ShowDialog is only hidden on close, not disposed, so it is
                // disposed explicitly once it returns.
                FormAverage dialog = new FormAverage();
                dialog.ShowDialog();
                dialog.Dispose();
                // The label is refreshed from Def.AverageCount after the dialog closes, so it
                // shows whatever value Def holds now.
                LblAverage.Text = Def.AverageCount.ToString();
                // Replotting is skipped during a live measurement. There, new data drives the plot
                // instead.
                if ((!this.MeasureStartFlg) && (CheckSamplingRate()))
                {
                    CreatePlotData();
                }
            }
            catch (Exception ex) { ShowError(ex); }
        }

        private void MenuCoefficient_Click(object sender, EventArgs e)
        {
            try
            {
                FormCoefficient dialog = new FormCoefficient();
                dialog.ShowDialog();
                dialog.Dispose();
                // Same pattern as the average menu: the label is read back from Def, then the plot
                // is rebuilt only when idle and the sampling rate checks out.
                LblCoefficient.Text = Def.Coefficient.ToString();
                if ((!this.MeasureStartFlg) && (CheckSamplingRate()))
                {
                    CreatePlotData();
                }
            }
            catch (Exception ex) { ShowError(ex); }
        }

        private void MenuLimitSetiing_Click(object sender, EventArgs e)
        {
            FormLimit dialog = new FormLimit();
            dialog.ShowDialog();
            dialog.Dispose();
            // Both limit labels are refreshed from Def after the modal dialog returns. The plot is
            // not rebuilt here.
            LblLmtUpper.Text = Def.LimitHi.ToString();
            LblLmtLower.Text = Def.LimitLo.ToString();
        }


        //menu判定(csv読み込み)
        private void SetRangeMenuForCsvRaed()
        {
            // Every range check is cleared first, so after loading a CSV only the relabelled
            // device-set item is checked.
            RangeMenuCheckAllReset();
            MenuSensorRange_DeviceSet.Text = "オリジナル設定";
            MenuSensorRange_DeviceSet.Checked = true;
        }


        //menu判定(measure)********
        private void SetRangeMenuForMeasure()
        {
            // Clearing first means that, at most, one item in the main group and one in each of
            // the plus and minus groups ends up checked.
            RangeMenuCheckAllReset();
            MenuSensorRange_DeviceSet.Text = "自動（機器設定）";                  // Rangeメニュー表示文字列を[機器設定]に戻す

            // The device-set and auto cases return early. Only a manual range goes on to the plus
            // and minus groups.
            if (Def.RangeSelect == (int)Def.RangeEnum.RangeDeviceSet)            // オリジナル(機器設定)ならそのままリターン
            {
                MenuSensorRange_DeviceSet.Checked = true;
                return;
            }
            else if (Def.RangeSelect == (int)Def.RangeEnum.AutoRange)  // auto
            {
                MenuSensorRange_Auto.Checked = true;
                return;
            }
            else        // プラス＆マイナス
            {
                // These are the candidate upper bounds. Each item's text is parsed as the number
                // it represents.
                List<ToolStripMenuItem> MenuPlusList = new List<ToolStripMenuItem>() {
                    MenuSensorRangePlus_0,
                    MenuSensorRangePlus_1,
                    MenuSensorRangePlus_2,
                    MenuSensorRangePlus_3,
                    MenuSensorRangePlus_4,
                    MenuSensorRangePlus_5,
                    MenuSensorRangePlus_6,
                    MenuSensorRangePlus_7,
                    MenuSensorRangePlus_8,
                    MenuSensorRangePlus_9,
                    MenuSensorRangePlus_10,
                    MenuSensorRangePlus_11,
                    MenuSensorRangePlus_12
                };
                //　[+]の設定表示

                foreach (ToolStripMenuItem item in MenuPlusList)
                {
                    // The text is parsed as a double and truncated to int before comparison, so a
                    // text of "2.5" would match a ManualRangeHi of 2. Text that is not numeric
                    // makes double.Parse throw FormatException.
                    if ((int)double.Parse(item.Text) == Def.ManualRangeHi)
                    {

                        item.Checked = true;
                    }

                }
            }
            //　[-]の設定表示
            if (Def.ManualRangeLo == 0)
            {
                // A zero lower bound is tested before coupling, so Hi = 0 with Lo = 0 checks the
                // non-minus item, not coupling.
                MenuSensorRangeNonMinus.Checked = true;
            }
            else if ((-1 * Def.ManualRangeHi) == Def.ManualRangeLo)
            {
                // Coupling means the lower bound mirrors the upper one. For example, Hi 5 with Lo
                // -5 checks this item.
                MenuSensorRangeCoupling.Checked = true;
            }
            else
            {
                // The remaining case is an independent negative bound, matched against these items
                // by the same parse-and-truncate comparison.
                List<ToolStripMenuItem> MenuMinusList = new List<ToolStripMenuItem>();
                MenuMinusList.Add(MenuSensorRangeMinus_01);
                MenuMinusList.Add(MenuSensorRangeMinus_02);
                MenuMinusList.Add(MenuSensorRangeMinus_03);
                MenuMinusList.Add(MenuSensorRangeMinus_04);
                MenuMinusList.Add(MenuSensorRangeMinus_05);

                foreach (ToolStripMenuItem item in MenuMinusList)
                {
                    if ((int)double.Parse(item.Text) == Def.ManualRangeLo)
                    {
                        item.Checked = true;
                    }
                }
            }
        }

        // 測定レンジメニューチェック解除
        private void RangeMenuCheckAllReset()
        {
            // 測定レンジ
            MenuSensorRange_DeviceSet.Checked = false;
            // The device-set item was cleared just above. This resets the auto item in the same
            // main group.
            MenuSensorRange_Auto.Checked = false;
            // プラス
            MenuSensorRangePlus_0.Checked = false;
            // All thirteen plus items are cleared, matching the list scanned in
            // SetRangeMenuForMeasure.
            MenuSensorRangePlus_1.Checked = false;
            MenuSensorRangePlus_2.Checked = false;
            MenuSensorRangePlus_3.Checked = false;
            MenuSensorRangePlus_4.Checked = false;
            MenuSensorRangePlus_5.Checked = false;
            MenuSensorRangePlus_6.Checked = false;
            MenuSensorRangePlus_7.Checked = false;
            MenuSensorRangePlus_8.Checked = false;
            MenuSensorRangePlus_9.Checked = false;
            MenuSensorRangePlus_10.Checked = false;
            MenuSensorRangePlus_11.Checked = false;
            MenuSensorRangePlus_12.Checked = false;
            // マイナス
            MenuSensorRangeNonMinus.Checked = false;
            // All seven items of the minus group are cleared, including the non-minus and coupling
            // choices.
            MenuSensorRangeCoupling.Checked = false;
            MenuSensorRangeMinus_01.Checked = false;
            MenuSensorRangeMinus_02.Checked = false;
            MenuSensorRangeMinus_03.Checked = false;
            MenuSensorRangeMinus_04.Checked = false;
            MenuSensorRangeMinus_05.Checked = false;
        }

        //csv読み込み
        private void SetRangeDataCsvRaed(double rangeHi, double rangeLo)
        {
            // CSV data always uses the AUTO selection. The file's range serves both as the
            // original range and as the initial display range.
            CsvRangeSelect = (int)RangeSelectMode.AUTO;
            CsvOriginalRangeHi = rangeHi;
            CsvOriginalRangeLo = rangeLo;
            CsvDispRangeHi = rangeHi;
            CsvDispRangeLo = rangeLo;
        }


        //計測データ格納ファイル名変更イベント
        private void TxtWriteFileName_Validated(object sender, EventArgs e)
        {
            try
            {
                // An empty box leaves the previous Def.CsvFileName in place, so there is always a
                // file name to write to.
                if ("" != TxtWriteFileName.Text)
                {
                    Def.CsvFileName = TxtWriteFileName.Text;
                }
                // Reaching Validated means the text passed validation, so the pending error is
                // cleared and the next Enter may save a fresh fallback name.
                writeFileNameError = false;
            }
            catch (Exception ex) { string.Concat(new[] { "ERROR:", ex.Message, ", ", ex.Source, ", ", ex.TargetSite?.ToString() }); }
        }

        private void TxtWriteFileName_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // IndexOfAny returns -1 when none of the platform's invalid file-name characters
                // occur, so 0 or more means at least one was found.
                char[] invalidChar = System.IO.Path.GetInvalidFileNameChars();
                if (0 <= TxtWriteFileName.Text.IndexOfAny(invalidChar))
                {
                    // Yes restores the name saved on Enter. No keeps the bad text and cancels
                    // validation, which holds focus in the box.
                    if (DialogResult.Yes == MessageBox.Show("ファイル名に使用できない文字が含まれています。\r\n変更前の名称に戻しますか？", "エラー", MessageBoxButtons.YesNo, MessageBoxIcon.Error))
                    {
                        TxtWriteFileName.Text = saveWriteFileName;
                    }
                    else
                    {
                        // Setting the flag stops the next Enter from overwriting the saved
                        // fallback with the rejected text.
                        writeFileNameError = true;
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex) { string.Concat(new[] { "ERROR:", ex.Message, ", ", ex.Source, ", ", ex.TargetSite?.ToString() }); }
        }

        private void TxtWriteFileName_Enter(object sender, EventArgs e)
        {
            // The fallback name is captured only while no error is pending, so it stays the last
            // accepted name.
            if (false == writeFileNameError)
            {
                saveWriteFileName = TxtWriteFileName.Text;
            }
        }


        private void checkBoxChartAutoShrink_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxChartAutoShrink.Checked)
            {
                // Bit value 8 of EtcConf stores the auto-shrink option. OR sets it and AND with ~8
                // clears it, leaving other bits alone. For example, 5 becomes 13 when checked and
                // returns to 5 when unchecked.
                Def.EtcConf = Def.EtcConf | 8;
            }
            else
            {
                Def.EtcConf = Def.EtcConf & (~8);
            }
        }


        private void TxtWriteFileName_DoubleClick(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "計測データの格納フォルダを選択して下さい。";
            // The browser opens at the current CSV folder. Only an OK result replaces
            // Def.CsvDirPath.
            dialog.SelectedPath = Def.CsvDirPath;
            dialog.ShowNewFolderButton = true;

            if (DialogResult.OK == dialog.ShowDialog())
            {
                Def.CsvDirPath = dialog.SelectedPath;
            }
            dialog.Dispose();
            dialog = null;

        }

        private void RadioBtmSelFile_Click(object sender, EventArgs e)
        {
            // The radio buttons are toggled by hand. Nothing changes unless ClearPlotCheckDialog
            // agrees to clear the plot.
            if (RadioBtmSelFile.Checked == false)
            {
                if (ClearPlotCheckDialog())
                {
                    RadioBtmSelFile.Checked = true;
                    RadioBtmSelMeas.Checked = false;
                }
                // The device status label is hidden whenever file mode is clicked from the other
                // mode, even if the user declines to clear.
                DispLblDeviceStatus(false);
            }
        }

        private void RadioBtmSelMeas_Click(object sender, EventArgs e)
        {
            // Switching to measurement mode follows the same confirm-then-toggle rule, without
            // touching the status label.
            if (RadioBtmSelMeas.Checked == false)
            {
                if (ClearPlotCheckDialog())
                {
                    RadioBtmSelMeas.Checked = true;
                    RadioBtmSelFile.Checked = false;
                }
            }
        }

        // KDM30α 外部計測試行機能
        private void MenuDeviceSetting_Click(object sender, EventArgs e)
        {
            // Each check can abort the whole action: the start check first, then clearing the
            // plot, then the CSV output dialog.
            if (false == StartCheck())
                return;
            ResetErrorDetectFlg();
            if (false == ClearPlotCheckDialog())
            {
                return;
            }
            if (false == CsvOutputCheckDialog())
            {
                return;
            }
            LabelIntialize(false);
            DispStrIntialize();
            LogClearPlotData();

            // An empty file-name box is filled from Def.CsvFileName before the run begins.
            if (TxtWriteFileName.Text == "") TxtWriteFileName.Text = Def.CsvFileName;
                      
            Debug.WriteLine("MenuLogToolStripMenuItem_Click");

            // The plot timer is enabled before the modal dialog opens. WinForms timers keep firing
            // inside the dialog's message loop, so the graph updates while it is shown.
            CreatePlotTimer.Enabled = true; //グラフ更新を開始
            FormMode dialog = new FormMode();
            dialog.ShowDialog();
            dialog.Dispose();

        }

        private void modeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 制限のLBC
            LogSearchStart_flg = false;
            // All four stage flags are reset before anything starts, so the progress worker begins
            // from zero rather than from a previous run's stage.
            LogDeviceFound_flg = false;
            LogRequest_flg = false;
            LogReceiveStart_flg = false;


            // A non-empty box is copied into Def.CsvFileName, so a name typed without leaving the
            // box is still used.
            if (TxtWriteFileName.Text != "") Def.CsvFileName = TxtWriteFileName.Text;

            // Button2 is the default, so pressing Enter by accident answers No and aborts.
            var result = MessageBox.Show("先にKDM30αのログ送信機能をONにする必要があります。\r\n既にONになっていますか。", "質問",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Exclamation,
                MessageBoxDefaultButton.Button2);	//デフォルトボタンをno側に設置(勝手に押しませように)
            // Only Yes continues, and it marks the session as log mode. No and Cancel both return
            // with nothing started.
            if (result == DialogResult.Yes)
            {
                LogMode = true;         //Logモードindication
            }
            else if (result == DialogResult.No)
            {
                return;
            }
            else if (result == DialogResult.Cancel)
            {
                return;
            }

            try
            {

                if (TxtWriteFileName.Text == "") TxtWriteFileName.Text = Def.CsvFileName;

                if (false == StartCheck())
                    return;
                ResetErrorDetectFlg();
                if (false == ClearPlotCheckDialog())
                {
                    return;
                }
                if (false == CsvOutputCheckDialog())     //自動output管理
                {
                    return;
                }

                // A single timestamp is taken and shared by the CSV output and Data.StartTime, so
                // both record the same start time.
                Def.DateNow = DateTime.Now;     //csv用dateTime取得
                Data.StartTime = Def.DateNow;

                LabelIntialize(false);
                DispStrIntialize();
                LogClearPlotData();         //プロットデータの消去

                CreatePlotTimer.Enabled = true; //グラフ更新を開始

                // The BLE log request is started first. The progress dialog then blocks this
                // handler until the stage flags reach 100 or the user cancels.
                m_formBle.BleLogStart();
                DispProgressDialog();
            }
            catch (Exception ex) { ShowError(ex); }
        }

        #region プログレスバー　
        private void DispProgressDialog()
        {
            // ---------------- //
            // 　外部計測試行　//
            // ---------------- //
            ProgressDialog progressDialog = new ProgressDialog("進行状況ダイアログのテスト", new DoWorkEventHandler(ProgressDialog_DoWork), 70);

            // ShowDialog blocks until the worker ends. Cancel and Abort are the two outcomes
            // reported to the user.
            DialogResult result = progressDialog.ShowDialog(this);
            if (result == DialogResult.Cancel)
            {
                MessageBox.Show("キャンセルされました");
            }
            else if (result == DialogResult.Abort)    //exception
            {
                // Abort signals an exception in the worker, and the dialog's Error supplies the
                // message shown.
                Exception error = progressDialog.Error;
                MessageBox.Show("エラー: " + error.Message);
            }
            // The dialog is disposed on every outcome, including success.
            progressDialog.Dispose();
            Debug.WriteLine("dispProgress終了--------------------");
        }

        /// <summary>進行状況ダイアログでキャンセルボタンが押されたときと、進行状況が変化ししたときのイベントハンドラ</summary>
        private void ProgressDialog_DoWork(object sender, DoWorkEventArgs e)
        {
            // BackgroundWorkerのインスタンス
            BackgroundWorker worker = (BackgroundWorker)sender;
            // 引数
            int waitTime = (int)e.Argument; // msec
            // 0-100%の進行状況
            int progressPercentage = 0;
            // 処理
            do
            {
                //==========================================================//
                // prograssbar調整
                //==========================================================//
                if (progressPercentage < 29)
                {
                    // The counted value climbs by one per pass but stalls at 29, because neither
                    // range condition holds at exactly 29. Likewise it stalls at 59 and 89. It
                    // only moves past those values once a stage flag sets 30, 60 or 90. Counting
                    // alone can never reach 100.
                    progressPercentage = (progressPercentage + 1);
                }
                else if (progressPercentage > 29 &&  progressPercentage < 59)
                {
                    progressPercentage = (progressPercentage + 1);
                }
                else if (progressPercentage > 59 && progressPercentage < 89)
                {
                    progressPercentage = (progressPercentage + 1);
                }
                // Stage flags override the counted value and are checked in order, so a later
                // stage always wins. LogReceiveStart_flg is checked last and forces 100 regardless
                // of the others.
                if (LogSearchStart_flg == true && LogDeviceFound_flg == false && LogRequest_flg == false )
                {
                    // Searching has started but no device has been found yet.
                    progressPercentage = 30;
                }
                if (LogSearchStart_flg == true && LogDeviceFound_flg == true && LogRequest_flg == false)
                {
                    // A device has been found but no log has been requested.
                    progressPercentage = 60;
                }
                if (LogSearchStart_flg == true && LogDeviceFound_flg == true && LogRequest_flg == true)
                {
                    // A log has been requested but receiving has not yet started.
                    progressPercentage = 90;
                }        
                if(LogReceiveStart_flg == true)
                {
                    // This is the only way progressPercentage reaches 100 and ends the loop.
                    progressPercentage = 100;
                }          
                // キャンセルチェック
                if (worker.CancellationPending)
                {
                    // On cancel, the BLE session is stopped from the worker thread before
                    // returning, and e.Cancel marks the run as cancelled.
                    e.Cancel = true;
                    // Stop
                    m_formBle.BleStop();

                    Debug.WriteLine("forch stop 終了--------------------");
                    return;
                }
                // waitTime[ms]待つ
                Thread.Sleep(waitTime);

                // BackgroundWorkerの進行状況を報告
                worker.ReportProgress(progressPercentage, progressPercentage.ToString() + "% 終了しました");
            } while (progressPercentage != 100);

            // The result is the wait per pass times 100. For example, a 70 ms wait gives 7000.
            e.Result = waitTime * 100;
        }
        #endregion

        #region 2018-12-21  グラフ関連　(2025.3.27修正　ここから)
        // -------------------- //
        // 表示データ切り取り機能
        // -------------------- //
        private void 表示データ制限ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The display-limit dialog follows the same modal pattern, and the plot is rebuilt
                // only when idle and the sampling rate checks out.
                FormDispLimit dialog = new FormDispLimit();
                dialog.ShowDialog();
                dialog.Dispose();
                if ((!this.MeasureStartFlg) && (CheckSamplingRate()))
                {
                    CreatePlotData();
                }
            }
            catch (Exception ex) { ShowError(ex); }
        }
        #endregion
        
        #region 2019-01-14logデータ処理_接続デバイス名表示
        private void G_disp_cmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            #region メインContent
            // The selected device name is swapped into slot 0. For example, [A,B,C,D] with C
            // selected becomes [C,B,A,D]. The loop assumes ConDevice has at least four entries.
            for (int i = 0; i < 4; i++)
            {
                if (Def.ConDevice[i] == (string)(G_disp_cmbBox.SelectedItem))
                {
                    // After the swap, index i holds the old first name. The loop only matches
                    // again if a name is duplicated, and that second swap leaves slot 0 unchanged.
                    string buff = Def.ConDevice[0];
                    Def.ConDevice[0] = Def.ConDevice[i];
                    Def.ConDevice[i] = buff;
                }
            }
            #endregion

        }
        #endregion

        #region help

        private void ヘルプToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help window is shown modally and disposed once it closes.
            FormHelp dialog = new FormHelp();

            dialog.ShowDialog();
            dialog.Dispose();

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on explicit disposal, not from
            // a finalizer, and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
