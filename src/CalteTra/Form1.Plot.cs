/*
 * Runs the measurement chart of the form: it turns the records in Data.StructMeasData1 into
 * fixed-step plot arrays, shows the latest channel values, and handles scrolling, tooltips, the
 * point marker, CSV loading and printing. A start-check timer polls until the first record exists,
 * then hands over to CreatePlotTimer, which rebuilds the arrays from the full record list on each
 * tick. PlotRenderTimer redraws on its own cycle from those arrays. The arrays measValue,
 * rawMeasValue, batteryValue, tempValue, aveValue and dateValue are filled together by
 * CreatePlotData and read by index in the mouse handlers. nextIndex, bounded by MaxRenderIndex,
 * limits what the plots draw.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;

using ScottPlot;
using ScottPlot.Plottable;
using ScottPlot.Control;

using CyroNix;
using CyroNix.Common;

namespace CalteTra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 数値/単位テキスト更新
        /// </summary>
        private void DispStrUpdate()
        {
            // ch1
            if (Def.ConDevice[0] != "")
            {
                // Each channel shows only its newest record (index Count - 1), formatted with that
                // channel's decimal format from Def.GetDecimalPointFormat.
                txtDevName1.Text = Def.ConDevice[0];
                txtVal1.Text = Data.StructMeasData1[Data.StructMeasData1.Count - 1].MeasData.ToString(Def.GetDecimalPointFormat(0));
                txtBatt1.Text = Data.StructMeasData1[Data.StructMeasData1.Count - 1].Battery + "V";
                // In manual unit mode the user's unit name replaces the unit carried by the
                // record.
                if (Def.UnitSelect == (int)UnitMenu.MANUAL)
                    txtUnit1.Text = Def.UnitManualName;
                else
                    txtUnit1.Text = Data.StructMeasData1[Data.StructMeasData1.Count - 1].Unit;
            }
            // ch2
            if (Def.ConDevice[1] != "" && Data.StructMeasData2.Count > 0)
            {
                txtDevName2.Text = Def.ConDevice[1];
                txtVal2.Text = Data.StructMeasData2[Data.StructMeasData2.Count - 1].MeasData.ToString(Def.GetDecimalPointFormat(1));
                txtBatt2.Text = Data.StructMeasData2[Data.StructMeasData2.Count - 1].Battery + "V";
                if (Def.UnitSelect == (int)UnitMenu.MANUAL)
                    txtUnit2.Text = Def.UnitManualName;
                else
                    txtUnit2.Text = Data.StructMeasData2[Data.StructMeasData2.Count - 1].Unit;
            }
            // ch3
            if (Def.ConDevice[2] != "" && Data.StructMeasData3.Count > 0)
            {
                txtDevName3.Text = Def.ConDevice[2];
                txtVal3.Text = Data.StructMeasData3[Data.StructMeasData3.Count - 1].MeasData.ToString(Def.GetDecimalPointFormat(2));
                txtBatt3.Text = Data.StructMeasData3[Data.StructMeasData3.Count - 1].Battery + "V";
                if (Def.UnitSelect == (int)UnitMenu.MANUAL)
                    txtUnit3.Text = Def.UnitManualName;
                else
                    txtUnit3.Text = Data.StructMeasData3[Data.StructMeasData3.Count - 1].Unit;
                }
            // ch4
            if (Def.ConDevice[3] != "" && Data.StructMeasData4.Count > 0)
            {
                txtDevName4.Text = Def.ConDevice[3];
                txtVal4.Text = Data.StructMeasData4[Data.StructMeasData4.Count - 1].MeasData.ToString(Def.GetDecimalPointFormat(3));
                txtBatt4.Text = Data.StructMeasData4[Data.StructMeasData4.Count - 1].Battery + "V";
                if (Def.UnitSelect == (int)UnitMenu.MANUAL)
                    txtUnit4.Text = Def.UnitManualName;
                else
                    txtUnit4.Text = Data.StructMeasData4[Data.StructMeasData4.Count - 1].Unit;
            }
        }

        /// <summary>
        /// 点滅処理
        /// </summary>
        private void BlinkTimer_Tick(object sender, EventArgs e)
        {
            // 点滅
            if (CheckBoxDispMode.Checked)
            {
                // Each tick flips the label between blinkColor and the default back colour, so one
                // full blink takes two ticks; the average label blinks in average display mode and
                // the measurement label otherwise.
                if (LblAveData.BackColor != blinkColor)
                    LblAveData.BackColor = blinkColor;
                else
                    LblAveData.BackColor = Control.DefaultBackColor;
            }
            else
            {
                if (LblMeasData.BackColor != blinkColor)
                    LblMeasData.BackColor = blinkColor;
                else
                    LblMeasData.BackColor = Control.DefaultBackColor;
            }
        }

        /// <summary>
        /// 内部データ初期化
        /// </summary>
        private void ClearPlotData()
        {
            // The guard skips the clear when the record list has not been created yet.
            if (Data.StructMeasData1 != null)
            {
                Data.ClearMeasData();
            }
            // Array.Clear keeps the arrays and their length and only resets contents, so the plots
            // that reference them stay bound.
            Array.Clear(measValue, 0, measValue.Length);
            Array.Clear(rawMeasValue, 0, rawMeasValue.Length);
            Array.Clear(batteryValue, 0, batteryValue.Length);
            Array.Clear(tempValue, 0, tempValue.Length);
            Array.Clear(aveValue, 0, aveValue.Length);
            Array.Clear(dateValue, 0, dateValue.Length);

            // 計測中BOX点滅
            BlinkTimer.Enabled = false;
            // The blink timer is stopped first so the next tick does not recolour the label after
            // this reset.
            LblMeasData.BackColor = this.BackColor;

            // A MaxRenderIndex of 0 limits the plots to the first element; the null checks let
            // this run before the plots are built.
            nextIndex = 0;
            if (measPlot != null)
                measPlot.MaxRenderIndex = nextIndex;
            if (avePlot != null)
                avePlot.MaxRenderIndex = nextIndex;
            if (vSelectLine != null)
                SelectLineVisible(false);

            // The page span, the scroll range and the one-shot warning flags go back to their
            // start state, so a new run can show the plot-limit message again.
            SetPageSpan(0.0, false);
            PlotScrollBar.Maximum = 0;
            plotMaxMsgDisplayed = false;
            createPlotError = false;
        }

        /// <summary>
        /// 内部データ初期化
        /// </summary>
        private void LogClearPlotData()
        {
            // Same reset as ClearPlotData, except that the page span goes through LogSetPageSpan.
            if (Data.StructMeasData1 != null)
            {
                Data.ClearMeasData();
            }
            Array.Clear(measValue, 0, measValue.Length);
            Array.Clear(rawMeasValue, 0, rawMeasValue.Length);
            Array.Clear(batteryValue, 0, batteryValue.Length);
            Array.Clear(tempValue, 0, tempValue.Length);
            Array.Clear(aveValue, 0, aveValue.Length);
            Array.Clear(dateValue, 0, dateValue.Length);

            // 計測中BOX点滅
            BlinkTimer.Enabled = false;
            LblMeasData.BackColor = this.BackColor;

            nextIndex = 0;
            if (measPlot != null)
                measPlot.MaxRenderIndex = nextIndex;
            if (avePlot != null)
                avePlot.MaxRenderIndex = nextIndex;
            if (vSelectLine != null)
                SelectLineVisible(false);

            LogSetPageSpan(0.0, false);
            PlotScrollBar.Maximum = 0;
            plotMaxMsgDisplayed = false;
            createPlotError = false;
        }

        /// <summary>
        /// 保存データ読み込み
        /// </summary>
        private CreatePlotResult CreatePlotData()
        {
            // Result 0 with empty messages means success; -1 and -2 set below are read by
            // CreatePlotTimer_Tick.
            CreatePlotResult result = new CreatePlotResult(0, "", "");
            int dataNum = Data.StructMeasData1.Count;

            // 自動クリアモードの場合、収集数がデータ件数を超えたら
            if (Def.DispLimit == (int)DataSaveMode.LIMIT && dataNum > Def.DispDataCount && MeasureMode)
            {
                Data.ClearMeasData2();
                // ポイント情報クリア・プロットクリア
                dataNum = 0;
                ClearPlotData();

                datacont++;
            }

            // plot作成用配列
            int _max = maxDateNum;
            // Buffers get at least maxDateNum slots, or more when there are more records.
            if (dataNum > maxDateNum)
            {
                _max = dataNum;
            }

            if (dataNum > 0)
            {
                // データ作成用バッファ
                double[] tempMeasValue = new double[_max];
                double?[] tempRawMeasValue = new double?[_max];
                string[] tempRawBatteryValue = new string[_max];
                int[] tempTempValue = new int[_max];
                DateTime[] tempDateTime = new DateTime[_max];

                double[] tmpAveData = new double[_max];

                int writeIdx = 0;

                // A record is plotted as its reading times Def.Coefficient; the grid step is
                // DispRate seconds.
                double coe = Def.Coefficient;
                double dispRate = SamplingRate.DispRate;
                DateTime writeDate;                         
                DateTime newWriteDate;
                DateTime fileFirstDataTime = Data.StructMeasData1[0].MeasTime;
                // The grid begins at the first record's time and moves forward by dispRate; each
                // grid time produces one plot slot.
                DateTime checkDate = fileFirstDataTime.AddSeconds(dispRate);
                DateTime fileLastDataTime = Data.StructMeasData1[dataNum - 1].MeasTime;
                writeDate = fileFirstDataTime;
                newWriteDate = checkDate;
                // startpoint is the first record not yet consumed, so each search picks up where
                // the last exact match ended.
                int startpoint = 0;

                // 移動平均取得
                int addCountMax = Def.AverageCount;
                int addCount = 0;
                // Ring buffer of the last AverageCount slot values; a null slot marks a grid time
                // filled from an earlier record and is left out of the average.
                double?[] tmpDataBuffer = new double?[addCountMax];             // バッファ
                int tmpCount = 0;
                double totalData = 0.0;

                // The loop ends once the grid passes the last record's time. Example: records at
                // 10:00:00, 10:00:01 and 10:00:02.5 with a 1 s step give grid times 10:00:00, :01
                // and :02, so three slots.
                while (DateTime.Compare(writeDate, fileLastDataTime) <= 0)
                {
                    // addCount wraps to 0, so the slot about to be written holds the oldest value
                    // in the window.
                    if (addCount >= addCountMax)
                    {
                        addCount = 0;
                    }

                    // 想定よりデータが少ない場合、抜けてしまっているデータがあるため
                    // バッファ内の値がnullでない場合、引き算する
                    // 一周(1day?)したあと、バッファをバッファサイズ単位でクリアしているため
                    // ここの引き算で出てくるnullは一周目に関係なさそうなものに対して
                    // バッファを回しているだけのものになる
                    if (tmpDataBuffer[addCount].HasValue)
                    {
                        // The oldest value leaves the running sum and the count before the new one
                        // is stored, keeping totalData equal to the sum of the non-null slots.
                        totalData -= tmpDataBuffer[addCount].Value;
                        tmpCount--;
                    }

                    // The search moves forward through the records until one is at or after the
                    // grid time.
                    for (int i = startpoint; i < dataNum; i++)
                    {
                        // 座標のデータが見つかったら、その時間とデータをセット
                        int ret = DateTime.Compare(Data.StructMeasData1[i].MeasTime, writeDate);

                        // Exact match: the record fills the slot and also feeds the average.
                        if (ret == 0)
                        {
                            // 表示データ用
                            // excelと表示を合わすため0.005の四捨五入を入れる
                            tempMeasValue[writeIdx] = Math.Round(Data.StructMeasData1[i].MeasData * coe, int.Parse(DecimalPointFormat.Replace("F", "")), MidpointRounding.AwayFromZero);
                            tempRawMeasValue[writeIdx] = Math.Round(Data.StructMeasData1[i].MeasData, int.Parse(DecimalPointFormat.Replace("F", "")), MidpointRounding.AwayFromZero);
                            tempRawBatteryValue[writeIdx] = Data.StructMeasData1[i].Battery;
                            tempTempValue[writeIdx] = Data.StructMeasData1[i].Temperature;

                            // 移動平均用
                            tmpDataBuffer[addCount] = Math.Round(Data.StructMeasData1[i].MeasData * coe, int.Parse(DecimalPointFormat.Replace("F", "")), MidpointRounding.AwayFromZero);
                            // tmpCount grows to AverageCount at most, because after that each
                            // added value replaces one already subtracted.
                            if (tmpCount < addCountMax)
                            {
                                tmpCount++;
                            }
                            addCount++;

                            // 移動平均計算用
                            totalData += Math.Round(Data.StructMeasData1[i].MeasData * coe, int.Parse(DecimalPointFormat.Replace("F", "")), MidpointRounding.AwayFromZero);

                            tempDateTime[writeIdx] = Data.StructMeasData1[i].MeasTime;

                            // Later grid times start their search after this record.
                            startpoint = i + 1;
                            break;
                        }
                        // 座標のデータが見つからず、時刻が座標＋サンプリングを超えたら、次のデータを見る
                        else if (ret > 0)
                        {
                            // The first record past the grid time is found before any exact match.
                            // The scan goes back from the record before it to the last consumed
                            // one, taking a record at or after startIdx's time and earlier than
                            // the grid time. In the three-record example, grid 10:00:02 meets
                            // 10:00:02.5 first and falls back to 10:00:01.
                            int startIdx = startpoint <= 0 ? 0 : startpoint - 1;
                            var tmpDateTime = Data.StructMeasData1[startIdx].MeasTime;
                            var tmpNewDateTime = writeDate;

                            for (int tmpIdx = i - 1; tmpIdx >= startIdx; tmpIdx--)
                            {
                                int tmpRet1 = DateTime.Compare(Data.StructMeasData1[tmpIdx].MeasTime, tmpDateTime);
                                int tmpRet2 = DateTime.Compare(Data.StructMeasData1[tmpIdx].MeasTime, tmpNewDateTime);

                                // 同じタイミングで測定しなかった時にこちらに入ってくる
                                if (tmpRet1 >= 0 && tmpRet2 < 0)
                                {
                                    tempMeasValue[writeIdx] = Math.Round(Data.StructMeasData1[tmpIdx].MeasData * coe, int.Parse(DecimalPointFormat.Replace("F", "")), MidpointRounding.AwayFromZero);
                                    // A null raw value marks a slot filled from a nearby record
                                    // rather than measured at the grid time.
                                    tempRawMeasValue[writeIdx] = null;
                                    tempRawBatteryValue[writeIdx] = Data.StructMeasData1[tmpIdx].Battery;
                                    tempTempValue[writeIdx] = Data.StructMeasData1[tmpIdx].Temperature;

                                    // 移動平均用
                                    tmpDataBuffer[addCount] = null;
                                    addCount++;

                                    tempDateTime[writeIdx] = Data.StructMeasData1[tmpIdx].MeasTime;

                                    break;
                                }
                            }

                            // Both branches stop the search at the first record at or after the
                            // grid time. A slot with no match keeps its default values.
                            break;
                        }
                    }

                    // 移動平均計算
                    // 移動平均値の配列をnull以外でカウント
                    if (tmpCount > 0)
                    {
                        // Average over the non-null slots of the last AverageCount, rounded the
                        // same way as the readings. With AverageCount 3 and slot values 1.0, 2.0
                        // and 3.0 it gives 2.0; from the fourth slot on, the oldest value drops out.
                        tmpAveData[writeIdx] = Math.Round(totalData / tmpCount, int.Parse(DecimalPointFormat.Replace("F", "")), MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // With no non-null value in the window the average is drawn as 0.
                        tmpAveData[writeIdx] = 0.0;
                    }

                    // newWriteDate always runs one step ahead, so the grid advances by exactly
                    // dispRate each pass.
                    writeDate = newWriteDate;
                    newWriteDate = writeDate.AddSeconds(dispRate);

                    writeIdx++;

                    // Once the slot count reaches maxDateNum the build stops and reports -1; later
                    // records are not plotted.
                    if (writeIdx == maxDateNum)
                    {
                        string errMsg = "描画プロット数が最大になりました。\r\n最大数を超えたデータは描画されません。";
                        result.DispMessage = errMsg;
                        result.LogMessage = errMsg;
                        result.Result = -1;
                        break;
                    }
                }

                // バッファからコピー
                Array.Copy(tempMeasValue, measValue, writeIdx);
                Array.Copy(tempRawMeasValue, rawMeasValue, writeIdx);
                Array.Copy(tempRawBatteryValue, batteryValue, writeIdx);
                Array.Copy(tempTempValue, tempValue, writeIdx);
                Array.Copy(tmpAveData, aveValue, writeIdx);
                Array.Copy(tempDateTime, dateValue, writeIdx);

                // 計測件数が0以下なら
                if (writeIdx - 1 < 0)
                {
                    string errMsg = "プロットデータ作成異常";
                    throw new Exception(string.Format("ERROR:{0} dataNum:{1}、writeIdx:{2}、startTime:{3}、endTime:{4}", 
                        errMsg, dataNum, writeIdx, writeDate.ToString("yyyy/MM/dd HH:mm:ss.fff"), fileLastDataTime.ToString("yyyy/MM/dd HH:mm:ss.fff")));
                }

                // plot用データ件数セット
                nextIndex = writeIdx - 1;
                measPlot.MaxRenderIndex = nextIndex;
                avePlot.MaxRenderIndex = nextIndex;

                // The scroll maximum is the last page number. Example: nextIndex 250 with 100
                // points per page gives 2, i.e. pages 0, 1 and 2.
                PlotScrollBar.Maximum = (int)Math.Floor(nextIndex / GetPlotPerPage());       // XMax / pageSpan の切り捨て
            }

            // Reaching the stored-data limit gives result -2. It is set after -1, so its message
            // replaces -1's when both apply.
            if (Data.MeasDataLimitCount)
            {
                string errMsg = "収集データ数が最大になりました。\r\n計測を停止します。";
                result.DispMessage = errMsg;
                result.LogMessage = errMsg;
                result.Result = -2;
            }

            // 一周した場合
            if (Def.DispLimit == (int)DataSaveMode.LIMIT && MeasureMode)
            {
                // In LIMIT mode, reaching exactly DispDataCount records clears after this tick's
                // plot, so the next tick starts a new cycle.
                if (dataNum == Def.DispDataCount)
                {
                    Data.ClearMeasData2();
                    // ポイント情報クリア・プロットクリア
                    ClearPlotData();

                    datacont++;
                }
            }

            return result;
        }

        /// <summary>
        /// サンプリング条件チェック
        /// </summary>
        /// <returns>OK/NG</returns>
        private bool CheckSamplingRate()
        {
            bool result = true;

            // The rates are refreshed first so the check sees the current display and device
            // periods.
            SetSamplingRangeInfo();
            double dispRate = SamplingRate.DispRate;
            double dataRate = SamplingRate.OriginalRate;

            // A zero or negative period is rejected because the time grid in CreatePlotData would
            // not move forward.
            if (dispRate <= 0.0 || dataRate <= 0.0)
            {
                string errMsg = "サンプリング周期に異常があるため、描画処理を終了します。";
                Log.Write(string.Format("ERROR:{0} 設定周期:{1}、機器側周期:{2}", errMsg, dispRate, dataRate));
                MessageBox.Show(errMsg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// プロットエリア表示変更処理（スクロールバー設定）
        /// </summary>
        private void FormsPlot_AxesChanged(object sender, EventArgs e)
        {
            try
            {
                // スクロールバーの位置を調整
                int val = (int)Math.Floor((FormsPlot.Plot.GetAxisLimits().XMin / GetPlotPerPage()));
                // The value is clamped into the scroll range, since setting ScrollBar.Value
                // outside Minimum..Maximum throws.
                if (val < 0)
                {
                    PlotScrollBar.Value = 0;
                }
                else if (PlotScrollBar.Maximum < val)
                {
                    PlotScrollBar.Value = PlotScrollBar.Maximum;
                }
                else
                {
                    PlotScrollBar.Value = val;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(string.Format("ERROR:{0}, {1}, {2}", ex.Message, ex.Source, ex.TargetSite));
            }
        }
        /// <summary>
        /// 単位/サンプリング周期ラベル書き換え
        /// </summary>
        private void LblChangeAutoSetting()
        {
            // 単位自動設定
            if (Def.UnitSelect == (int)UnitMenu.AUTO)
            {
                // An auto unit named "無し" is shown as "--".
                LblUnit.Text = Def.DispUnitName() == "無し" ? "--" : Def.DispUnitName();
                SetPlotLabelYTitle(false);
            }

            // サンプリング周期自動設定
            if (Def.SamplingSelect == (int)GraphSelectMode.AUTO)
            {
                // In auto mode the sampling label shows the rate reported by Def.DispSamplingRate.
                LblSampling.Text = Def.DispSamplingRate().ToString();
            }
        }
        /// <summary>
        /// グラフ描画開始処理のチェック
        /// </summary>
        private bool StartCheck()      
        {
            return BLEStartCheck();
        }

        /// <summary>
        /// グラフ描画開始処理のチェック
        /// </summary>
        private bool BLEStartCheck()                             
        {
            bool ret = false;

            // チェック結果
            ret = true;

            return ret;
        }

        // 計測中・BLE無線エラーのエラー検知管理フラグをリセットする
        private void ResetErrorDetectFlg()
        {
            // Clearing these flags lets each warning in CreatePlotTimer_Tick be shown once again.
            plotMaxMsgDisplayed = false;
            mesDataMaxMsgDisplayed = false;
            BleErrorDisplayed = false;    
        }
       
        /// <summary>
        /// グラフ描画開始
        /// </summary>
        private void TimerBleStartCheck_Tick(object sender, EventArgs e)
        {
            // タイマー停止
            TimerBleStartCheck.Enabled = false;

            // データが取れているか
            if (Data.StructMeasData1.Count > 0)
            {
                //  サンプリング確認
                if (!CheckSamplingRate())  return;

                // 単位/サンプリング周期自動設定
                LblChangeAutoSetting();
                
                // ページ表示間隔が自動の場合、ページ表示間隔の初期値を決める
                SetCmbPageSecDefaultIdx();
                
                // プロット開始タイマー
                CreatePlotTimer.Enabled = true;
            }
            else
            {
                // No record yet, so the timer is turned on again and the check repeats on the next
                // tick.
                TimerBleStartCheck.Enabled = true;
            }
        }

        /// <summary>
        /// 計測処理
        /// </summary>
        private void CreatePlotTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the plot is rebuilt, so a slow rebuild or an open message
            // box cannot start another tick on top of this one.
            CreatePlotTimer.Stop();

            // The whole plot is rebuilt from every record on each tick, not only from new ones.
            CreatePlotResult result = CreatePlotData();
            PlotAutoShrink(checkBoxChartAutoShrink.Checked);

            // Each warning code is shown and logged only once until its flag is reset.
            if (((result.Result == -1) && (!plotMaxMsgDisplayed)) ||
                ((result.Result == -2) && (!mesDataMaxMsgDisplayed)) ||
                ((result.Result == -3) && (!BleErrorDisplayed)))
            {
                if (result.Result == -1)
                {
                    plotMaxMsgDisplayed = true;
                }
                else if (result.Result == -2)
                {
                    mesDataMaxMsgDisplayed = true;
                }
                else if (result.Result == -3)
                {
                    BleErrorDisplayed = true;
                }

                Log.Write(result.LogMessage);
                MessageBox.Show(result.DispMessage, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // A data-limit (-2) or -3 result stops measuring and returns without restarting
                // the timer, which ends the plotting cycle.
                if (result.Result == -2 || result.Result == -3)
                {
                    MeasStop();
                    return;
                }
            }
                
            // The timer restarts only after the status update, so the interval runs from the end
            // of this tick.
            DispLblDeviceStatus(true);


            CreatePlotTimer.Start();
        }

        /// <summary>
        /// グラフ描画周期
        /// </summary>
        private void PlotRenderTimer_Tick(object sender, EventArgs e)
        {
            // Stopping and restarting in finally keeps redraws from overlapping and keeps the
            // cycle going after an exception.
            PlotRenderTimer.Stop();
            // A finished log transfer stops measuring; the completion message is shown only in log
            // mode, and both flags are cleared so it appears once.
            if (LogReceiveEnd_flg)
            {
                MeasStop();             //計測終了処理
                LogReceiveEnd_flg   = false;
                if(LogMode)
                {
               
                    MessageBox.Show("受信完了", "通知", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LogMode = false;
                }
            }
            try
            {
                SetSamplingRangeInfo();
                // The Y range and limit lines are refreshed before Render so the frame uses
                // current settings.
                ChangeAxisY();                  // 値域変更処理
                SetLimitLineY();                // 上下限値セット

                // The latest-value display is not refreshed while a CSV file is shown.
                if (!CsvMode) NowValueUpdate();             // 最新のデータは、直近数値と単位を同期する。

                                                            // 再描画処理
                FormsPlot.Render(false, true);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(string.Format("ERROR:{0}, {1}, {2}", ex.Message, ex.Source, ex.TargetSite));
            }
            finally
            {
                // グラフ描画タイマー
                PlotRenderTimer.Start();
            }
        }

        /// <summary>
        /// 上下限値セット
        /// </summary>
        private void SetLimitLineY()
        {
            // The horizontal limit lines follow Def.LimitHi and Def.LimitLo on every redraw.
            hMaxLine.Y = Def.LimitHi;
            hMinLine.Y = Def.LimitLo;
        }

        /// <summary>
        /// スクロールバーでグラフのページを切り替える
        /// </summary>
        private void PlotScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // The scroll position maps directly to a page number.
                ChangePlotPage(e.NewValue);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(string.Format("ERROR:{0}, {1}, {2}", ex.Message, ex.Source, ex.TargetSite));
            }
        }

        private void ChangePlotPage()
        {
            // Redraws the page at the current scroll position.
            ChangePlotPage(PlotScrollBar.Value);
        }

        private void ChangePlotPage(int value)
        {
            double span = GetPlotPerPage();
            // Page n covers X from n*span to (n+1)*span; page 2 with a span of 100 shows 200 to
            // 300.
            double start = (value * span);
            FormsPlot.Plot.SetAxisLimitsX(start, start + span);
        }

        /// <summary>
        /// 測定座標表示
        /// </summary>
        private void FormsPlot_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // A view panned left of 0 is shifted back to start at 0, keeping its width.
                AxisLimits limits = FormsPlot.Plot.GetAxisLimits();
                if (limits.XMin < 0)
                {
                    FormsPlot.Plot.SetAxisLimitsX(0.0, limits.XSpan);
                }

                // No tooltip until there is data, because the lookups below index the plot arrays.
                if (Data.StructMeasData1.Count > 0)
                {
                    Point tmpPoint = e.Location;
                    int yAdjust = tmpPoint.Y - 80;
                    // tmpIndex is a plot slot index, valid for all six plot arrays.
                    int tmpIndex = GetNearXindex();

                    string tmpTootip = "";

                    if (avePlot.IsVisible)
                    {
                        // The average line is visible, so the tooltip has an extra line and is
                        // raised further ({4} is the average) so it stays above the cursor.
                        tmpTootip = "計測日:{0}\r\n計測時刻:{1}\r\n計測値　:{2}\r\n移動平均:{4}\r\n電池電圧:{3}";
                        yAdjust = tmpPoint.Y - 110;
                    }
                    else
                    {
                        tmpTootip = "計測日:{0}\r\n計測時刻:{1}\r\n計測値　:{2}\r\n電池電圧:{3}";
                        yAdjust = tmpPoint.Y - 90;
                    }

                    // The date and time come from the slot's record time. For a slot filled from
                    // an earlier record, that is the record's own time rather than the grid time.
                    string str = string.Format(tmpTootip, dateValue[tmpIndex].ToString("yyyy/MM/dd"),
                                                    dateValue[tmpIndex].ToString("HH:mm:ss.fff"),
                                                    measValue[tmpIndex].ToString(DecimalPointFormat),
                                                    batteryValue[tmpIndex], aveValue[tmpIndex].ToString(DecimalPointFormat));

                    // XとY座標に対応する座標でツールチップを表示
                    plotTooltip.Show(str, FormsPlot, tmpPoint.X + 10, yAdjust);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(string.Format("ERROR:{0}, {1}, {2}", ex.Message, ex.Source, ex.TargetSite));
            }
        }

        private int GetNearXindex()
        {
            (double x, double y) = FormsPlot.GetMouseCoordinates();
            // Mouse X in plot units is mapped to a slot index, clamped to 0 below the axis and to
            // MaxRenderIndex beyond the last drawn point.
            int index = 0;

            if (x < 0)
            {
                index = 0;
            }
            else if (x >= measPlot.MaxRenderIndex)
            {
                index = measPlot.MaxRenderIndex;
            }
            else
            {
                // Item3 of GetPointNearestX is the index of the nearest point.
                index = measPlot.GetPointNearestX(x).Item3;
            }

            return index;
        }


        private void FormsPlot_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // The press position is stored so MouseUp can tell a click from a drag.
                    saveLeftClickPoint = e.Location;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(string.Format("ERROR:{0}, {1}, {2}", ex.Message, ex.Source, ex.TargetSite));
            }
        }


        private void FormsPlot_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // 保存値　＝　現在値の時
                    if (saveLeftClickPoint == e.Location)
                    {
                        if (Data.StructMeasData1.Count > 0)
                        {
                            // Markers are only placed while not measuring, when the arrays are not
                            // being rebuilt.
                            if (!MeasureStartFlg)
                            {
                                int tmpIndex = GetNearXindex();

                                // マーカーを表示しており、かつ
                                // 選択しているindexが前回と同一なら
                                if (vSelectLine.IsVisible && vSelectLine.X == tmpIndex)
                                {
                                    // マーカーを非表示にする
                                    SelectLineVisible(false);
                                }
                                else
                                {
                                    // 選択したindexの値で表示する文字列を更新
                                    string tmpText = "";
                                    if (avePlot.IsVisible)
                                    {
                                        tmpText = "[{0}] 計測日時:{1} 計測値:{2}、移動平均:{5}、電池電圧:{3}";
                                    }
                                    else
                                    {
                                        tmpText = "[{0}] 計測日時:{1} 計測値:{2}、電池電圧:{3}";
                                    }
                                    // The slot number is shown 1-based; {5} is the average and is
                                    // used only in the average format.
                                    string str = string.Format(tmpText, 
                                        (tmpIndex + 1).ToString(), dateValue[tmpIndex].ToString("yyyy/MM/dd HH:mm:ss.fff"),
                                        measValue[tmpIndex].ToString(DecimalPointFormat), 
                                        batteryValue[tmpIndex], tempValue[tmpIndex], 
                                        aveValue[tmpIndex].ToString(DecimalPointFormat));

                                    // 更新した文字をセット
                                    vSelectLine.X = tmpIndex;
                                    // The marker line's X is the slot index, which is what the
                                    // toggle check above compares.
                                    LblSelectLine.Text = str;

                                    // マーカーを表示
                                    SelectLineVisible(true);
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(string.Format("ERROR:{0}, {1}, {2}", ex.Message, ex.Source, ex.TargetSite));
            }
        }


        //チャート上の平均グラフを表示/非表示
        private void checkBoxAverage_CheckedChanged(object sender, EventArgs e)
        {
            avePlot.IsVisible = checkBoxAverage.Checked;

            // Each check box owns one bit of Def.EtcConf: |= sets it and &= ~ clears it, leaving
            // the other bits as they are.
            if (checkBoxAverage.Checked)
            {
                Def.EtcConf |= (int)EtcConfBit.Average;
            }
            else
            {
                Def.EtcConf &= ~(int)EtcConfBit.Average;
            }
        }

        //チャート上の上限値グラフを表示/非表示
        private void checkBoxLmtUpper_CheckedChanged(object sender, EventArgs e)
        {
            hMaxLine.IsVisible = checkBoxLmtUpper.Checked;
            if (checkBoxLmtUpper.Checked)
            {
                Def.EtcConf |= (int)EtcConfBit.LimitUpper;
            }
            else
            {
                Def.EtcConf &= ~(int)EtcConfBit.LimitUpper;
            }
        }

        //チャート上の下限値グラフを表示/非表示
        private void checkBoxLmtLower_CheckedChanged(object sender, EventArgs e)
        {
            hMinLine.IsVisible = checkBoxLmtLower.Checked;
            if (checkBoxLmtLower.Checked)
            {
                Def.EtcConf |= (int)EtcConfBit.LimitLower;
            }
            else
            {
                Def.EtcConf &= ~(int)EtcConfBit.LimitLower;
            }
        }

        /// <summary>
        /// CSVファイル読込ボタンClick
        /// </summary>
        private void BtnFileDisp_Click(object sender, EventArgs e)
        {
            try
            {
                // ファイルダイアログを開く
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "CSV Files |*.csv";           // 拡張子にCSVを表示
                ofd.Title = "開くファイルを選択してください";
                if (checkBoxLogSelect.Checked)
                {
                    ofd.InitialDirectory = Def.LogDirPath;
                }
                else
                {
                    ofd.InitialDirectory = Def.CsvDirPath;
                }

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    int decimalpoint = 0;

                    // データ取り込み
                    var result = m_csv.CsvMeasermentRead(ofd.FileName, ref m_StructCsvMeasData, ref decimalpoint);
                    // A successful read can still carry a message; that means the file was read
                    // only in part, and what was read is drawn.
                    if (result.Result)
                    {
                        // 計測データ
                        CsvSampling = m_StructCsvMeasData.Sampling;
                        // The file's sampling is stored before the rates are refreshed, so the
                        // check and the plot use the file's period.
                        SetSamplingRangeInfo();

                        // 初期化
                        ClearPlotData();

                        string unit = m_StructCsvMeasData.Unit;
                        char type = m_StructCsvMeasData.Type;

                        // The coefficient and decimal format from the file replace the current
                        // ones, because CreatePlotData and the tooltips use them. A decimalpoint
                        // of 3 gives "F3".
                        Def.Coefficient = m_StructCsvMeasData.Coefficient;
                        CsvDecimalPointFormat = "F" + decimalpoint.ToString();

                        // Every CSV row becomes a record with the file's single unit and type,
                        // added after ClearPlotData has emptied the list.
                        foreach (var temp in m_StructCsvMeasData.MeasData)
                        {
                            Data.MeasDataInfo newMeasData = new Data.MeasDataInfo(temp.MeasData, unit, type, temp.Battery, temp.Temperature, temp.MeasTime);
                            Data.StructMeasData1.Add(newMeasData);
                        }

                        // The start time is the first row's time; with no rows this index throws
                        // and the outer catch writes it to debug output.
                        LblStartTime.Text = m_StructCsvMeasData.MeasData[0].MeasTime.ToString("yyyy年MM月dd日\u3000HH:mm:ss");
                        TxtReadFileName.Text = Path.GetFileName(ofd.FileName);
                        LblSampling.Text = m_StructCsvMeasData.Sampling.ToString();
                        CsvUnitName = unit;
                        LblUnit.Text = (unit == "無し") ? "--" : unit;
                        SetPlotLabelYTitle(true);
                        LblCoefficient.Text = m_StructCsvMeasData.Coefficient.ToString();
                        LblDataCount.Text = Data.StructMeasData1.Count.ToString();

                        // ページ表示間隔が自動の場合、ページ表示間隔の初期値を決める
                        SetCmbPageSecDefaultIdx();

                        // The plot is built only if the sampling check passes; its result code is
                        // not used here.
                        if (CheckSamplingRate())
                        {
                            // プロット作成
                            CreatePlotData();
                        }

                        // チャートのY軸の値域指定を自動のみにする
                        SetRangeMenuForCsvRaed();

                        // チャートのY軸最大最小値より、自動値をセットする
                        SetRangeDataCsvRaed(m_StructCsvMeasData.ScaleHi, m_StructCsvMeasData.ScaleLo);

                        if (result.Message != "")
                        {
                            MessageBox.Show(result.Message + "読み込めたところまで描画します。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        string errMsg = "ファイルの読み込みに失敗しました。";
                        Log.Write(string.Format("ERROR:{0} ファイル名:{1}", errMsg, ofd.FileName));
                        MessageBox.Show(errMsg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch(Exception ex)
            {
                Debug.WriteLine(string.Format("ERROR:{0}, {1}, {2}", ex.Message, ex.Source, ex.TargetSite));
            }
        }

		private void BtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // 画面をキャプチャ
                CaptureScreen();

                // プリントダイアログ
                // ここで、PrintDialog1.Documentを指定
                // PrintDialogは、Documentを持っていないのでNothingのまま。
                PrintDialog1.Document = this.PrintDocument1;

                // Print raises PrintPage, which draws screenBmp, so the bitmap is disposed only
                // after printing returns.
                if (PrintDialog1.ShowDialog() == DialogResult.OK)
                {
                    // 印刷
                    PrintDocument1.Print();

                    screenBmp.Dispose();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(string.Format("ERROR:{0}, {1}, {2}", ex.Message, ex.Source, ex.TargetSite));
            }
        }


        private void CaptureScreen()
        {
            // The capture of an earlier click that was not printed is released first.
            screenBmp?.Dispose();
            // The form keeps this bitmap until the next capture or the end of printing.
            screenBmp = CaptureControl(this);
        }

        /// <summary>
        /// 画面キャプチャ
        /// </summary>
        public Bitmap CaptureControl(Control ctrl)
        {
            // BitBlt with SRCCOPY copies the pixels shown in the control's client area from the
            // window's device context into the bitmap's. Other windows covering the control are
            // copied too.
            Graphics g1 = ctrl.CreateGraphics();
            Bitmap bmp = new Bitmap(
                            ctrl.ClientRectangle.Width,
                            ctrl.ClientRectangle.Height,
                            g1);
            Graphics g2 = Graphics.FromImage(bmp);
            IntPtr dc1 = g1.GetHdc();
            IntPtr dc2 = g2.GetHdc();
            BitBlt(dc2, 0, 0, bmp.Width, bmp.Height, dc1, 0, 0, SRCCOPY);
            // Each HDC is released before its Graphics is disposed; the caller owns and disposes
            // the returned bitmap.
            g1.ReleaseHdc(dc1);
            g2.ReleaseHdc(dc2);
            g2.Dispose();
            g1.Dispose();

            return bmp;
        }
  
        /// <summary>
        /// 印刷処理
        /// </summary>
        private void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // 取り込んだ画像の拡大率を取得
                float scale = 1;
                float topMargin = 20;
                // Mono gives empty clip bounds here: the page's printable bounds are used instead
                RectangleF pageBounds = e.Graphics.VisibleClipBounds.IsEmpty ? e.MarginBounds : e.Graphics.VisibleClipBounds;
                // Scale starts at 1 and only shrinks. Example: a 1200x800 image on 800x1000 bounds
                // gives 800/1200 ≈ 0.667, and (800+20)*0.667 ≈ 547 fits the height.
                if (screenBmp.Width > pageBounds.Width)   // 横幅を超えている？
                {
                    scale = pageBounds.Width / screenBmp.Width;
                }
                // The height check uses the scale already reduced for width. If the height still
                // does not fit, its ratio is the smaller one, so the image then fits both ways.
                if ((screenBmp.Height + topMargin) * scale > pageBounds.Height)
                {
                    scale = pageBounds.Height / (screenBmp.Height + topMargin);
                }
                // The image is drawn 20 units below the top edge at the chosen scale, keeping its
                // aspect ratio.
                e.Graphics.DrawImage(screenBmp, 0, topMargin, screenBmp.Width * scale, screenBmp.Height * scale);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(string.Format("ERROR:{0}, {1}, {2}", ex.Message, ex.Source, ex.TargetSite));
            }
        }
    }
}
