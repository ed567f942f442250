/*
 * Runs the main window of a sensor monitor: it keeps fixed-size arrays of samples, averages,
 * timestamps, battery and temperature values, draws samples and averages as two ScottPlot signal
 * lines, and switches controls between live measuring, CSV file viewing, connected and idle
 * states. Settings pass between an ini file and the static Def store through IniFileRead and
 * IniFileWrite. MenuControlForBLE and CheckBoxLmtUpperEnabel apply those settings to the menus and
 * check boxes. PlotIntialize binds the plots to the shared positions, measValue and aveValue
 * arrays and sets the axes. ChangeBtnEnable and ChangeBtnSaveCsvEnable set which buttons are
 * enabled from MeasureStartFlg, CsvMode, ConnectFlg and createPlotError.
 */
using CyroNix.Common;
using static CyroNix.Common.CSV;
using static CyroNix.Common.Mode;
using ScottPlot;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace CalteTra
{
    public partial class Form1 : Form
    {
        FileLog m_fileLog;
        public FormBLE m_formBle;
        public FormSearch m_searchBle;
        CsvMeasInfo m_StructCsvMeasData;
        CsvMeasInfo m_StructCsvLogData;
        /// <summary>
        /// Holds a coefficient value as a form field; it is declared here with no shown writer or
        /// reader.
        /// </summary>
        double m_SaveCoefficient;
        private int DaviceStatus_old;


        /// <summary>
        /// ログ中フラグ
        /// </summary>
        bool LogMode;
        int datacont = 0;
        bool MeasureMode = false;

        /// <summary>
        /// 計測値配列
        /// </summary>
        double[] measValue = new double[maxDateNum];
        /// <summary>
        /// Nullable so that a slot can be told apart from a stored reading, unlike measValue, whose
        /// unset slots read as 0.0.
        /// </summary>
        double?[] rawMeasValue = new double?[maxDateNum];
        string[] batteryValue = new string[maxDateNum];
        int[] tempValue = new int[maxDateNum];
        /// <summary>
        /// 平均値配列
        /// </summary>
        double[] aveValue = new double[maxDateNum];
        /// <summary>
        /// Timestamps sit in their own array with the same length as measValue, so any index into
        /// one array also addresses the other parallel arrays.
        /// </summary>
        DateTime[] dateValue = new DateTime[maxDateNum];
        /// <summary>
        /// X軸値
        /// </summary>
        double[] positions = ScottPlot.DataGen.Consecutive(maxDateNum, 1, 0);
        ScottPlot.Plottable.SignalPlotXY measPlot;
        ScottPlot.Plottable.SignalPlotXY avePlot;
        /// <summary>
        /// Passed to MaxRenderIndex in PlotIntialize, so the plots draw only up to this index and
        /// not the unused tail of the arrays.
        /// </summary>
        private int nextIndex = 0;
        ScottPlot.Plottable.HLine hMaxLine;
        ScottPlot.Plottable.HLine hMinLine;
        ScottPlot.Plottable.VLine vSelectLine;
        /// <summary>
        /// Nullable so that "no saved click point" is null rather than a real coordinate such as
        /// (0,0).
        /// </summary>
        private Point? saveLeftClickPoint = null;
        private Bitmap screenBmp;
        private bool MeasureStartFlg = false;
        /// <summary>
        /// ChangeBtnSaveCsvEnable compares this with SamplingRate.DispRate and enables saving only
        /// when the two differ.
        /// </summary>
        private double saveRate; // グラフを作成したときの周期を保持する
        /// <summary>
        /// 現在表示している計測値
        /// </summary>
        private double nowMeasValue;
        private ToolTip plotTooltip = new ToolTip(); // プロットにマウスがホバーしたときに表示するツールチップ
        private Color blinkColor = Color.Red;
        private string saveWriteFileName = "";
        private bool ConnectFlg;
        private CyroNix.Common.CSV m_csv;
        /// <summary>
        /// Static, so these four CSV range values are shared by every Form1 instance and outlive
        /// any single form.
        /// </summary>
        static double CsvOriginalRangeHi;
        static double CsvOriginalRangeLo;
        static double CsvDispRangeHi;
        static double CsvDispRangeLo;
        /// <summary>
        /// サンプリングレート情報
        /// </summary>
        private SamplingRateInfo SamplingRate;

        /// <summary>
        /// サンプリングレート情報を保持する構造体です
        /// </summary>
        private struct SamplingRateInfo
        {
            /// <summary>
            /// 機器から取得したサンプリングレート値
            /// </summary>
            public double OriginalRate;

            /// <summary>
            /// 機器から取得したサンプリングレート値のコードです
            /// </summary>
            public int OriginalCode;

            /// <summary>
            /// 表示するサンプリングレート値
            /// </summary>
            public double DispRate;

            /// <summary>
            /// 表示するサンプリングレート値のコードです
            /// </summary>
            public int DispCode;

            /// <summary>
            /// サンプリングレート表示モード(固定もしくは自動)
            /// </summary>
            public int Mode;
        }

        /// <summary>
        /// A struct field starts with every member at zero, so Mode is 0 and ChangeAxisY takes its
        /// fixed branch with both Y limits at 0 until Hi and Lo are set.
        /// </summary>
        private SenserRangeInfo SenserRange;

        /// <summary>
        /// センサレンジ情報を保持する構造体です
        /// </summary>
        private struct SenserRangeInfo
        {
            /// <summary>
            /// 機器から取得したセンサレンジ最大値
            /// </summary>
            public double OriginalHi;

            /// <summary>
            /// 機器から取得したセンサレンジ最小値
            /// </summary>
            public double OriginalLo;

            /// <summary>
            /// 表示するセンサレンジ最大値
            /// </summary>
            public double DispHi;

            /// <summary>
            /// 表示するセンサレンジ最小値
            /// </summary>
            public double DispLo;

            /// <summary>
            /// Upper value that ChangeAxisY uses for the fixed Y axis; it gets 20% of its absolute
            /// value added as headroom.
            /// </summary>
            public double Hi;

            /// <summary>
            /// Lower value that ChangeAxisY uses for the fixed Y axis; 20% of its absolute value is
            /// subtracted as margin.
            /// </summary>
            public double Lo;

            /// <summary>
            /// グラフ軸に割り当てるサンプリングレート最大値
            /// </summary>
            public double HAxisHi;

            /// <summary>
            /// グラフ軸に割り当てるサンプリングレート最小値
            /// </summary>
            public double HAxisLo;

            /// <summary>
            /// センサレンジ表示モード(固定もしくは自動)
            /// </summary>
            public int Mode;
        }
        #region offScreenBmp
        /// <summary>
        /// The standard GDI raster-operation code for a straight source-to-destination copy, passed
        /// as dwRop to BitBlt.
        /// </summary>
        const int SRCCOPY = 13369376;
        /// <summary>
        /// P/Invoke to the Win32 BitBlt, which copies a width-by-height block of pixels from a
        /// source device context to a destination one and returns false on failure.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight,
            IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);
        #endregion



        /// <summary>
        /// InitializeComponent must run first, because DispVersion writes to lblVersion, which is
        /// null until the controls are created.
        /// </summary>
        public Form1()
        {
            ErrorInfo errorInfo = new ErrorInfo();
            InitializeComponent();
            Def.Initialize();
            DispVersion();

        }
        /// <summary>
        /// バージョンの変更を行う
        /// </summary>
        private void DispVersion()
        {
            Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            lblVersion.Text = "Version 1.01";

        }
        /// <summary>
        /// The checks run in priority order and each branch returns: measuring outranks CSV mode,
        /// CSV mode outranks connected, and the final block covers idle. checkBoxLogSelect is
        /// hidden whatever the state.
        /// </summary>
        private void ChangeBtnEnable()
        {
            this.checkBoxLogSelect.Visible = false;
            // While measuring, only Stop and Print stay usable; the scrollbar and left-drag
            // panning are turned off. The display-mode and auto-shrink boxes are left as they
            // were.
            if (MeasureStartFlg)
            {
                RadioBtmSelMeas.Enabled = false;
                RadioBtmSelFile.Enabled = false;
                TxtWriteFileName.Enabled = false;
                BtnMeasStart.Enabled = false;
                BtnMeasStop.Enabled = true;
                BtnPrint.Enabled = true;
                PlotScrollBar.Enabled = false;
                FormsPlot.Configuration.LeftClickDragPan = false;
                BtnSaveCsv.Enabled = false;
                DisptoolStripConStatus(true);
                return;
            }
            // CSV viewing shows the read-file box in place of the write-file box and unchecks and
            // disables display mode and auto-shrink. Only file display and print remain as
            // actions.
            if (CsvMode)
            {
                RadioBtmSelMeas.Enabled = true;
                RadioBtmSelFile.Enabled = true;
                TxtWriteFileName.Enabled = true;
                TxtWriteFileName.Visible = false;
                TxtReadFileName.Visible = true;
                CheckBoxDispMode.Enabled = false;
                CheckBoxDispMode.Checked = false;
                checkBoxChartAutoShrink.Enabled = false;
                checkBoxChartAutoShrink.Checked = false;
                BtnMeasStart.Enabled = false;
                BtnMeasStop.Enabled = false;
                BtnFileDisp.Enabled = true;
                BtnPrint.Enabled = true;
                BtnSaveCsv.Enabled = false;
                DisptoolStripConStatus(false);
                return;
            }
            // Connected but idle: Start is enabled, and panning and the scrollbar come back.
            // Display mode and auto-shrink are unchecked on every call, so any check the user made
            // earlier is reset.
            if (ConnectFlg)
            {
                RadioBtmSelMeas.Enabled = true;
                RadioBtmSelFile.Enabled = true;
                TxtWriteFileName.Enabled = true;
                TxtWriteFileName.Visible = true;
                TxtReadFileName.Visible = false;
                CheckBoxDispMode.Enabled = true;
                CheckBoxDispMode.Checked = false;
                checkBoxChartAutoShrink.Enabled = true;
                checkBoxChartAutoShrink.Checked = false;
                BtnMeasStart.Enabled = true;
                BtnMeasStop.Enabled = false;
                BtnFileDisp.Enabled = false;
                BtnPrint.Enabled = true;
                PlotScrollBar.Enabled = true;
                FormsPlot.Configuration.LeftClickDragPan = true;
                // Save CSV is not set directly here; it depends on the extra conditions checked in
                // ChangeBtnSaveCsvEnable.
                ChangeBtnSaveCsvEnable();
                DisptoolStripConStatus(false);
                return;
            }
            // Idle with no connection: Start and Stop are both disabled. The scrollbar, drag-pan
            // and check states are not touched, so they keep whatever the last branch set.
            RadioBtmSelMeas.Enabled = true;
            RadioBtmSelFile.Enabled = true;
            TxtWriteFileName.Enabled = true;
            TxtWriteFileName.Visible = true;
            TxtReadFileName.Visible = false;
            CheckBoxDispMode.Enabled = true;
            checkBoxChartAutoShrink.Enabled = true;
            BtnMeasStart.Enabled = false;
            BtnMeasStop.Enabled = false;
            BtnFileDisp.Enabled = false;
            BtnPrint.Enabled = true;
            BtnSaveCsv.Enabled = false;
            DisptoolStripConStatus(false);
        }

        /// <summary>
        /// Does nothing unless Def.BleSelect is 1, which is also IniFileRead's default. In that
        /// case it shows the BLE settings and log-mode menus and hides the COM port, terminal,
        /// device-set range and first sampling entries.
        /// </summary>
        private void MenuControlForBLE()
        {
            if (Def.BleSelect == 1)
            {
                ChangeMenuEnable();
                MenuBleSetting.Visible = true;
                MenuPort.Visible = false;
                MenuTerm.Visible = false;

                MenuSensorRange_DeviceSet.Visible = false;
                toolStripSeparator2.Visible = false;
                MenuSamplingKind_0.Visible = false;
                MenuLogMode.Visible = true;

                menuStrip1.CausesValidation = true;

                // 仕様書 4.6.1
                //➂ データ間隔	 0：100ms
                //➃ 出力タイミング 0：自動　固定
                //⑤ サンプリング情報 機器設定サンプリング周期

                Mode1WriteData.Mode3TremNo = 0; //➂
                Mode1WriteData.OutputTiming = 0; //➃
                // The code comes from Def.SamplingRate at call time, so it reflects the value
                // loaded by IniFileRead or any later change made before this call.
                Mode1WriteData.SamplingRate = CyroNix.Common.Def.GetSamplingCode(CyroNix.Common.Def.SamplingRate); //➄
            }
        }

        /// <summary>
        /// Each EtcConf bit can only check its box, never clear it. For example, EtcConf 0x9 checks
        /// the average and auto-shrink boxes and leaves the limit boxes as they were.
        /// </summary>
        private void CheckBoxLmtUpperEnabel()
        {
            if ((Def.EtcConf & (int)EtcConfBit.Average) != 0)
            {
                this.checkBoxAverage.Checked = true;
            }
            if ((Def.EtcConf & (int)EtcConfBit.LimitUpper) != 0)
            {
                this.checkBoxLmtUpper.Checked = true;
            }
            if ((Def.EtcConf & (int)EtcConfBit.LimitLower) != 0)
            {
                this.checkBoxLmtLower.Checked = true;
            }
            // Tested with the literal 0x8 instead of an EtcConfBit member; when that bit is set,
            // the auto-shrink box is checked.
            if ((Def.EtcConf & 0x8) != 0)
            {
                this.checkBoxChartAutoShrink.Checked = true;
            }
        }

        private void ChangeBtnSaveCsvEnable()
        {
            // All five must hold. For example, with data present and no plot error but saveRate
            // 0.1 equal to DispRate 0.1, the button stays disabled.
            if (!MeasureStartFlg && !CsvMode && CyroNix.Data.StructMeasData1.Count > 0 && saveRate != SamplingRate.DispRate && !createPlotError)
            { //  測定中ではない、測定データ数が０でない場合
                BtnSaveCsv.Enabled = true;
            }
            else
            {
                BtnSaveCsv.Enabled = false;
            }

        }
        /// <summary>
        /// アプリ情報(ini)ファイル読込
        /// </summary>
        /// <returns></returns>
        private bool IniFileRead()
        {
            bool ret = false;

            try
            {
                // A relative path, resolved against the process's current working directory rather
                // than the executable's folder.
                IniFile iniFile = new IniFile(".\\TORVOVAN-Monitor.ini");
                // When a key is missing, both directories default to the user's Personal
                // (Documents) folder.
                Def.CsvDirPath = iniFile.GetString("File", "SaveDir", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
                Def.LogDirPath = iniFile.GetString("File", "SaveLogDir", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
                Def.CsvFileName = iniFile.GetString("File", "CsvName", "Test-Datas");
                Def.LogFileName = iniFile.GetString("File", "LogName", "Log-Datas");

                Def.ComPortName = iniFile.GetString("COM", "ComPort", "");
                Def.ComTimeOut = iniFile.GetInt("COM", "TimeOut", 1);
                Def.ComRetryCount = iniFile.GetInt("COM", "RetryCount", 3);

                Def.TermName = iniFile.GetString("MEAS", "Term", "KDM32");
                Def.RangeSelect = iniFile.GetInt("MEAS", "RangeSelect", 1);
                // double.Parse uses the current culture, so a value written under a comma-decimal
                // culture and read under a dot-decimal one can throw FormatException.
                Def.RangeHi = double.Parse(iniFile.GetString("MEAS", "RangeHi", "0.0"));
                Def.RangeLo = double.Parse(iniFile.GetString("MEAS", "RangeLo", "0.0"));
                Def.UnitSelect = iniFile.GetInt("MEAS", "UnitSelect", 0);
                Def.UnitName = iniFile.GetString("MEAS", "UnitName", "");
                Def.UnitManualName = iniFile.GetString("MEAS", "UnitManualName", "");
                Def.SamplingSelect = iniFile.GetInt("MEAS", "SamplingSelect", 0);
                Def.SamplingRate = double.Parse(iniFile.GetString("MEAS", "Sampling", "1.0"));
                Def.AverageCount = iniFile.GetInt("MEAS", "AveNum", 1);
                Def.Coefficient = double.Parse(iniFile.GetString("MEAS", "Coefficient", "1.0"));
                Def.LimitHi = double.Parse(iniFile.GetString("MEAS", "LimitHi", "0"));
                Def.LimitLo = double.Parse(iniFile.GetString("MEAS", "LimitLo", "0"));
                // MaxData and DispDataCount both default to 30000 points.
                Def.MaxData = iniFile.GetInt("ETC", "MaxDatas", 30000);
                Def.EtcConf = iniFile.GetInt("ETC", "EtcConf", 0); // 「平均線を表示」 チェック

                Def.BleSelect = iniFile.GetInt("BLE", "BleSel", 1);
                Def.BleDeviceName = iniFile.GetString("BLE", "Name", "Rbt");
                Def.BleServiceUUID = iniFile.GetString("BLE", "ServiceUUID", "27ADC9CA-35EB-465A-9154-B8FF9076F3E8");
                Def.BleNotifyReadUUID = iniFile.GetString("BLE", "NotifyReadUUID", "27ADC9CB-35EB-465A-9154-B8FF9076F3E8");
                Def.BleWriteWithoutResponceUUID = iniFile.GetString("BLE", "WriteWithoutResponceUUID", "27ADC9CC-35EB-465A-9154-B8FF9076F3E8");
                Def.BleSelectedDeviceName = iniFile.GetString("BLE", "SelectedDevice", "");
                Def.DispLimit = iniFile.GetInt("DISP", "DispLimit", 1);
                Def.DispDataCount = iniFile.GetInt("DISP", "DispDataCount", 30000);
                // Set only after every key has been read; a FormatException on any parse leaves
                // ret false, and the Def fields assigned before it keep their new values.
                ret = true;
            }
            catch (FormatException e)
            {
                string strMessageText;
                strMessageText = "ERROR:" + e.Message + ", " + e.Source + ", " + e.TargetSite;
                Log.Write(strMessageText);
            }
            return ret;
        }

        /// <summary>
        /// アプリ情報(ini)ファイル書込
        /// </summary>
        /// <returns></returns>
        private bool IniFileWrite()
        {
            // Returns true once every key is written; null strings are stored as empty strings,
            // and numbers use ToString in the current culture so IniFileRead can parse them back.
            bool ret = false;

            try
            {
                IniFile iniFile = new IniFile(".\\TORVOVAN-Monitor.ini");

                // ファイル
                iniFile.WriteString("File", "SaveDir", Def.CsvDirPath ?? "");
                iniFile.WriteString("File", "SaveLogDir", Def.LogDirPath ?? "");
                iniFile.WriteString("File", "CsvName", Def.CsvFileName ?? "");
                iniFile.WriteString("File", "LogName", Def.LogFileName ?? "");

                // 通信
                iniFile.WriteString("COM", "ComPort", Def.ComPortName ?? "");
                iniFile.WriteString("COM", "TimeOut", Def.ComTimeOut.ToString());
                iniFile.WriteString("COM", "RetryCount", Def.ComRetryCount.ToString());

                // 計測条件
                iniFile.WriteString("MEAS", "Term", Def.TermName ?? "");
                iniFile.WriteString("MEAS", "RangeSelect", Def.RangeSelect.ToString());
                iniFile.WriteString("MEAS", "RangeHi", Def.RangeHi.ToString());
                iniFile.WriteString("MEAS", "RangeLo", Def.RangeLo.ToString());
                iniFile.WriteString("MEAS", "UnitSelect", Def.UnitSelect.ToString());
                iniFile.WriteString("MEAS", "UnitName", Def.UnitName ?? "");
                iniFile.WriteString("MEAS", "UnitManualName", Def.UnitManualName ?? "");
                iniFile.WriteString("MEAS", "SamplingSelect", Def.SamplingSelect.ToString());
                iniFile.WriteString("MEAS", "Sampling", Def.SamplingRate.ToString());
                iniFile.WriteString("MEAS", "AveNum", Def.AverageCount.ToString());
                iniFile.WriteString("MEAS", "Coefficient", Def.Coefficient.ToString());
                iniFile.WriteString("MEAS", "LimitHi", Def.LimitHi.ToString());
                iniFile.WriteString("MEAS", "LimitLo", Def.LimitLo.ToString());
                iniFile.WriteString("ETC", "MaxDatas", Def.MaxData.ToString());
                iniFile.WriteString("ETC", "EtcConf", Def.EtcConf.ToString());//平均値
                // Def.BleSelect is reloaded from the file (default 1) just before it is written,
                // so this key keeps its stored value and not any value changed in memory.
                Def.BleSelect = iniFile.GetInt("BLE", "BleSel", 1);
                iniFile.WriteString("BLE", "BleSel", Def.BleSelect.ToString());
                iniFile.WriteString("BLE", "Name", Def.BleDeviceName ?? "");
                iniFile.WriteString("BLE", "ServiceUUID", Def.BleServiceUUID ?? "");
                iniFile.WriteString("BLE", "NotifyReadUUID", Def.BleNotifyReadUUID ?? "");
                iniFile.WriteString("BLE", "WriteWithoutResponceUUID", Def.BleWriteWithoutResponceUUID ?? "");
                iniFile.WriteString("BLE", "SelectedDevice", Def.BleSelectedDeviceName ?? "");
                iniFile.WriteString("DISP", "DispLimit", Def.DispLimit.ToString());
                iniFile.WriteString("DISP", "DispDataCount", Def.DispDataCount.ToString());
                ret = true;
            }
            catch (FormatException e)
            {
                string strMessageText;
                strMessageText = "ERROR:" + e.Message + ", " + e.Source + ", " + e.TargetSite;
                Log.Write(strMessageText);
            }

            return ret;
        }

        /// <summary>
        /// Returns the CSV file's unit while viewing a file, and the unit from the Def settings
        /// otherwise.
        /// </summary>
        private string UnitName
        {
            get { return CsvMode ? CsvUnitName : Def.DispUnitName(); }
        }

        /// <summary>
        /// Like UnitName, chooses the CSV file's number format in CSV mode and Def's format
        /// (argument 0) otherwise.
        /// </summary>
        private string DecimalPointFormat
        {
            get { return CsvMode ? CsvDecimalPointFormat : Def.GetDecimalPointFormat(0); }
        }

        /// <summary>
        /// 表示データを初期化する
        /// ScottPlotのXY軸やポイント数等を設定する関数
        /// </summary>
        private void PlotIntialize()
        {
            // Turns off mouse pan, zoom and auto-axis; only left-drag panning remains, and
            // ChangeBtnEnable switches it off again while measuring.
            FormsPlot.Configuration.Pan = false;
            FormsPlot.Configuration.Zoom = false;
            FormsPlot.Configuration.MiddleClickAutoAxis = false;
            FormsPlot.Configuration.DoubleClickBenchmark = false;
            FormsPlot.Configuration.LockVerticalAxis = true;
            FormsPlot.Configuration.LeftClickDragPan = true;
            FormsPlot.Configuration.RightClickDragZoom = false;
            FormsPlot.Configuration.MiddleClickDragZoom = false;
            FormsPlot.Configuration.ScrollWheelZoom = false;

            // パフォーマンス向上のため、プロットに使用する配列は30000個に限定し、最大表示数も30000に固定する
            measPlot = FormsPlot.Plot.AddSignalXY(positions, measValue, Color.Blue);
            // Both signals use the same positions array, so sample i and its average are drawn at
            // the same X value.
            avePlot = FormsPlot.Plot.AddSignalXY(positions, aveValue, Color.Red);

            // maxRenderIndexを設定して影響があるのはAutoScaleとRenderのみ
            measPlot.MaxRenderIndex = nextIndex;
            avePlot.MaxRenderIndex = nextIndex;
            // The average line's visibility follows the average check box at the moment this runs.
            avePlot.IsVisible = checkBoxAverage.Checked;

            // The X range starts at 0 and spans samplingNum samples, whatever number of points has
            // been stored so far.
            FormsPlot.Plot.SetAxisLimitsX(0, samplingNum);
            ChangeAxisY();
        }

        /// <summary>
        /// Mode 1 autoscales Y to the data with a 0.1 margin. Any other mode uses fixed limits
        /// widened by 20% of each bound's absolute value: Lo -10 and Hi 50 give -12 to 60, and a
        /// bound of 0 gets no margin.
        /// </summary>
        private void ChangeAxisY()
        {
            if (SenserRange.Mode == 1)
            {
                FormsPlot.Plot.AxisAutoY(0.1);
            }
            else
            {
                FormsPlot.Plot.SetAxisLimitsY(SenserRange.Lo - Math.Abs(SenserRange.Lo) * 0.2, SenserRange.Hi + Math.Abs(SenserRange.Hi) * 0.2);
            }
        }

        bool plotMaxMsgDisplayed = false;
        bool mesDataMaxMsgDisplayed = false;
        /// <summary>
        /// ChangeBtnSaveCsvEnable keeps Save CSV disabled while this is true.
        /// </summary>
        bool createPlotError = false;
        bool BleErrorDisplayed = false;
        bool writeFileNameError;

        /// <summary>
        /// These control fields are null until InitializeComponent in the constructor assigns them,
        /// so methods such as ChangeBtnEnable and PlotIntialize must run after construction.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem MenuFile;
        private ToolStripMenuItem MenuExit;
        private ToolStripMenuItem MenuBleSetting;
        private ToolStripMenuItem MenuPort;
        private ToolStripMenuItem MenuCom_0;
        private ToolStripMenuItem MenuCom_1;
        private ToolStripMenuItem MenuCom_2;
        private ToolStripMenuItem MenuCom_3;
        private ToolStripMenuItem MenuCom_4;
        private ToolStripMenuItem MenuCom_5;
        private ToolStripMenuItem MenuCom_6;
        private ToolStripMenuItem MenuCom_7;
        private ToolStripMenuItem MenuTerm;
        private ToolStripMenuItem MenuTermOpen;
        private ToolStripMenuItem MenuTermClose;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MenuTermKind_0;
        private ToolStripMenuItem MenuTermKind_1;
        private ToolStripMenuItem MenuTermKind_2;
        private ToolStripMenuItem MenuTermKind_3;
        private ToolStripMenuItem MenuTermKind_4;
        private ToolStripMenuItem MenuTermKind_5;
        private ToolStripMenuItem MenuTermKind_6;
        private ToolStripMenuItem MenuSensorRange;
        private ToolStripMenuItem MenuSensorRange_DeviceSet;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem MenuSensorRange_Auto;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem MenuSensorRangePlus_0;
        private ToolStripMenuItem MenuSensorRangePlus_1;
        private ToolStripMenuItem MenuSensorRangePlus_2;
        private ToolStripMenuItem MenuSensorRangePlus_3;
        private ToolStripMenuItem MenuSensorRangePlus_4;
        private ToolStripMenuItem MenuSensorRangePlus_5;
        private ToolStripMenuItem MenuSensorRangePlus_6;
        private ToolStripMenuItem MenuSensorRangePlus_7;
        private ToolStripMenuItem MenuSensorRangePlus_8;
        private ToolStripMenuItem MenuSensorRangePlus_9;
        private ToolStripMenuItem MenuSensorRangePlus_10;
        private ToolStripMenuItem MenuSensorRangePlus_11;
        private ToolStripMenuItem MenuSensorRangePlus_12;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem MenuSensorRangeNonMinus;
        private ToolStripMenuItem MenuSensorRangeCoupling;
        private ToolStripMenuItem MenuSensorRangeMinus_01;
        private ToolStripMenuItem MenuSensorRangeMinus_02;
        private ToolStripMenuItem MenuSensorRangeMinus_03;
        private ToolStripMenuItem MenuSensorRangeMinus_04;
        private ToolStripMenuItem MenuSensorRangeMinus_05;
        private ToolStripMenuItem MenuSampling;
        private ToolStripMenuItem MenuSampling_Auto;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem MenuSamplingKind_0;
        private ToolStripMenuItem MenuSamplingKind_1;
        private ToolStripMenuItem MenuSamplingKind_2;
        private ToolStripMenuItem MenuSamplingKind_3;
        private ToolStripMenuItem MenuSamplingKind_4;
        private ToolStripMenuItem MenuSamplingKind_5;
        private ToolStripMenuItem MenuSamplingKind_6;
        private ToolStripMenuItem MenuSamplingKind_7;
        private ToolStripMenuItem MenuSamplingKind_8;
        private ToolStripMenuItem MenuSamplingKind_9;
        private ToolStripMenuItem MenuSamplingKind_10;
        private ToolStripMenuItem MenuSamplingKind_11;
        private ToolStripMenuItem MenuSamplingKind_12;
        private ToolStripMenuItem MenuSamplingKind_13;
        private ToolStripMenuItem MenuSamplingKind_14;
        private ToolStripMenuItem MenuSamplingKind_15;
        private ToolStripMenuItem MenuUnit;
        private ToolStripMenuItem MenuUnit_Auto;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem MenuUnitKind_0;
        private ToolStripMenuItem MenuUnitKind_1;
        private ToolStripMenuItem MenuUnitKind_2;
        private ToolStripMenuItem MenuUnitKind_3;
        private ToolStripMenuItem MenuUnitKind_4;
        private ToolStripMenuItem MenuUnitKind_5;
        private ToolStripMenuItem MenuUnitKind_6;
        private ToolStripMenuItem MenuUnitKind_7;
        private ToolStripMenuItem MenuUnitKind_8;
        private ToolStripMenuItem MenuUnitKind_9;
        private ToolStripMenuItem MenuUnitKind_10;
        private ToolStripMenuItem MenuUnitKind_11;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem MenuUnitKind_Input;
        private ToolStripMenuItem MenuAvarage;
        private ToolStripMenuItem MenuCoefficient;
        private ToolStripMenuItem MenuDeviceSetting;
        private ToolStripMenuItem MenuDeviceSettingMode1;
        private ToolStripMenuItem MenuDeviceSettingMode2;
        private ToolStripMenuItem MenuDeviceSettingLog;
        private ToolStripMenuItem MenuLimitSetiing;
        private ToolStripMenuItem MenuLogMode;
        private GroupBox groupBox1;
        private RadioButton RadioBtmSelFile;
        private RadioButton RadioBtmSelMeas;
        private GroupBox groupBox2;
        private CheckBox CheckBoxDispMode;
        private Label LblAveData;
        private Label LblUnit;
        private GroupBox groupBox6;
        private Label LblDataCount;
        private Label label16;
        private GroupBox groupBox3;
        private Label LblSampling;
        private Label label5;
        private Label label7;
        private Label LblCoefficient;
        private Label label4;
        private GroupBox groupBox4;
        private Label LblBattry;
        private Label label1;
        private Label label6;
        private Label label17;
        private Label LblStartTime;
        private Label label19;
        private TextBox TxtReadFileName;
        private TextBox TxtWriteFileName;
        private Label LblDeviceStatus;
        private ComboBox cmbPageSec;
        private CheckBox checkBoxChartAutoShrink;
        private Button BtnChartExpansion;
        private Button BtnChartShrink;
        private GroupBox groupBox5;
        private ScottPlot.FormsPlot FormsPlot;
        private Label LblSelectLine;
        /// <summary>
        /// ChangeBtnEnable disables it while measuring and enables it in the connected state.
        /// </summary>
        private HScrollBar PlotScrollBar;
        private Button BtnMeasStart;
        private Button BtnMeasStop;
        private Button BtnSaveCsv;
        private Button BtnFileDisp;
        private CheckBox checkBoxLogSelect;
        private CheckBox checkBoxLmtUpper;
        private CheckBox checkBoxLmtLower;
        private Label LblLmtUpper;
        private Label LblLmtLower;
        private CheckBox checkBoxAverage;
        private Label LblAverage;
        private Label label12;
        private Button BtnPrint;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripComStatus;
        private ToolStripStatusLabel toolStripStatusLabel;
        /// <summary>
        /// Timer is aliased to System.Windows.Forms.Timer, so these timers raise Tick on the UI
        /// thread and their handlers can use the controls directly.
        /// </summary>
        private Timer TimerBleStartCheck;
        private Timer PlotRenderTimer;
        private Timer CreatePlotTimer;
        private Timer GetAllModeDataTimer;
        private System.Drawing.Printing.PrintDocument PrintDocument1;
        private PrintDialog PrintDialog1;
        private Timer BlinkTimer;
        private Timer TimerLogFin;
        private Label lblVersion;
        private Label LblMeasData;
        private TextBox textBox1;
        private TextBox txtDevName1;
        private TextBox txtBatt1;
        private TextBox txtVal1;
        private TextBox txtUnit1;
        private TextBox txtUnit2;
        private TextBox txtBatt2;
        private TextBox txtVal2;
        private TextBox txtDevName2;
        private TextBox txtUnit4;
        private TextBox txtBatt4;
        private TextBox txtVal4;
        private TextBox txtDevName4;
        private TextBox txtUnit3;
        private TextBox txtBatt3;
        private TextBox txtVal3;
        private TextBox txtDevName3;
        private ToolStripMenuItem MenuDispLimit;
        /// <summary>
        /// A combo box declared alongside the display-limit menu item; its handlers are not in this
        /// file.
        /// </summary>
        private ComboBox G_disp_cmbBox;
        private Label label2;
        private ToolStripMenuItem ヘルプToolStripMenuItem;
    }
}
