/*
 * Holds Form1's constants and the state shared between live measurement and CSV viewing, and
 * derives the sampling and range information the display uses. SetSamplingRangeInfo takes each
 * value from the loaded CSV fields while CsvMode is set, and from Def and Mode otherwise. CsvMode
 * and the Csv fields must therefore be set before it is called. The static log flags belong to the
 * class, so every Form1 instance and any other code reading them through the class sees the same
 * values.
 */
using CyroNix.Common;
using System;
using System.Windows.Forms;

namespace CalteTra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// プロット配列の点数
        /// </summary>
        public const int maxDateNum = 30000;
        /// <summary>
        /// 1ページの初期点数
        /// </summary>
        const int samplingNum = 600;
        /// <summary>
        /// 描画・プロット作成タイマ周期[ms]
        /// </summary>
        const int renderingRate = 100;

        /// <summary>
        /// CSVファイル表示中
        /// </summary>
        bool CsvMode = false;
        /// <summary>
        /// 読込んだCSVの単位・表示書式・周期[秒]・レンジ選択
        /// </summary>
        string CsvUnitName = "";
        /// <summary>
        /// Format string for values of a loaded CSV; "F0" shows no decimal places until a file
        /// supplies another.
        /// </summary>
        string CsvDecimalPointFormat = "F0";
        /// <summary>
        /// CsvSampling and CsvRangeSelect are read by SetSamplingRangeInfo only while CsvMode is
        /// true.
        /// </summary>
        double CsvSampling;
        int CsvRangeSelect;

        /// <summary>
        /// ログ受信の進行状況（探査開始・デバイス検出・接続とログ要求・ログ受信開始）
        /// </summary>
        public static bool LogSearchStart_flg;
        public static bool LogDeviceFound_flg;
        public static bool LogRequest_flg;
        public static bool LogReceiveStart_flg;
        /// <summary>
        /// ログ受信終了
        /// </summary>
        public static bool LogReceiveEnd_flg;

        /// <summary>
        /// サンプリングレート情報・センサレンジ情報を、計測中は Def/Mode の設定から、
        /// CSV表示中は読込んだファイルの値から設定する
        /// </summary>
        private void SetSamplingRangeInfo()
        {
            // The original rate ignores SamplingSelect: in CSV mode it is always the file's
            // period.
            SamplingRate.OriginalRate = CsvMode ? CsvSampling : Mode.GetSamplingTime();
            // The display rate takes the file's period only when CSV mode and automatic sampling
            // coincide; otherwise Def.DispSamplingRate decides, which uses the device period when
            // SamplingSelect is 0.
            SamplingRate.DispRate = (CsvMode && Def.SamplingSelect == (int)GraphSelectMode.AUTO) ? CsvSampling : Def.DispSamplingRate();

            // Mode is 1 only when the chosen range selection equals 1 (MANUAL, the same value as
            // Def.RangeEnum.AutoRange); selections 0 and 2 give 0.
            SenserRange.Mode = ((CsvMode ? CsvRangeSelect : Def.RangeSelect) == (int)RangeSelectMode.MANUAL) ? 1 : 0;
            SenserRange.Hi = CsvMode ? CsvDispRangeHi : Def.DispRangeHi();
            SenserRange.Lo = CsvMode ? CsvDispRangeLo : Def.DispRangeLo();
        }

        /// <summary>
        /// 例外をログに書き、そのメッセージを表示する
        /// </summary>
        private void ShowError(Exception ex)
        {
            // Logged before the modal box, so the entry exists while the message waits for the
            // user.
            Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// CreatePlotDataの結果  0:正常 -1:プロット数最大 -2:データ数最大(計測停止) -3:BLE異常(計測停止)
        /// </summary>
        private class CreatePlotResult
        {
            /// <summary>
            /// Result carries one of the codes in the summary; the two messages let the screen and
            /// the log show different text.
            /// </summary>
            public int Result;
            public string DispMessage;
            public string LogMessage;

            public CreatePlotResult(int result, string dispMessage, string logMessage)
            {
                Result = result;
                DispMessage = dispMessage;
                LogMessage = logMessage;
            }
        }
    }
}
