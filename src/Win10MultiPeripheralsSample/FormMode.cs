/*
 * Runs a Windows Forms settings screen for a gauge that it reaches over Bluetooth LE through one
 * FormBLE instance. Each request handler follows the same pattern: call InitFlg, start
 * TimerBleCheck, start a guard timer, then send a command. The guard timer is TimerBleTimeout for
 * R1, W1 and SD, and TimerCM1 for CM, GL and DL. Replies arrive as public static flags that
 * TimerBleCheck_Tick polls. R1 data is parsed by Mode1Get into Mode.Mode1ReadData and then shown.
 * An acknowledgement either switches the connection state or reports a finished write, and GL_flg
 * ends a log download. The tabs stay disabled until the first acknowledged connect.
 */
using CalteTra;
using CyroNix.Common;
using CalteTra.CustomControlLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Win10MultiPeripheralsSample
{
    public partial class FormMode : Form
    {
        // 各タブでの設定色
        private Color RDOBTN_ON_COLOR  = Color.LightCoral;
        private Color RDOBTN_OFF_COLOR = Color.SkyBlue;
        /// <summary>
        /// Every send, device start and BleStop call goes through this object. It is created in
        /// FormMode_Load, so the handlers and FormClosing assume Load has already run.
        /// </summary>
        private FormBLE m_formBleSet;
        private int[] argumentValues;

        // モード１の設定書き込み中
        private bool m_Mode1Canged = false;
        // モード２の設定書き込み中
        private bool m_Mode2Canged = false;
        /// <summary>
        /// Wraps TabCtrlMode so that pages can be hidden by index; FormMode_Load hides the pages at
        /// indexes 1 and 2.
        /// </summary>
        private TabPageManager _tabPageManager;
        // 出力ログ
        private CyroNix.Common.CSV m_csv;

        // 受信フラグ
        public static bool R1_flg = false;
        public static bool R3_flg = false;
        public static bool RD_flg = false;

        // 送信フラグ
        public static bool SD_flg = false;
        public static bool DL_flg = false;
        public static bool GL_flg = false;

        // 終了?
        private bool m_ExitFlag = false;

        /// 応答フラグ
        public static bool Ack_flg = false;

        // 起動時にタブを選択する
        private int m_SelectTabNo = 0;
        private int m_CarbSelectNo = 0;
        /// <summary>
        /// Set by the 終了 and 再接続 handlers so that TimerBleCheck_Tick treats the next Ack_flg as a
        /// connection change rather than a finished write. The tick clears it again once it has
        /// switched the state.
        /// </summary>
        private bool cm_flg = false;
        // ログ取得で受信したデータ数
        private int m_LogCount = 0;
        /// BLEデータ受信完了フラグ
        public static bool Rcv_flg = false;
        private const int    BCC_DATA_LEN = 2;			// BCCを含むデータ部の長さ

        /// <summary>
        /// Mode1Get reads data fields from index 3 through index 93, which is 91 characters. A
        /// reply of any other total length is refused before any field is parsed.
        /// </summary>
        private const int R1_DATA_LEN = 97;				// R1の受信データ長(STX+CMD(2バイト)+データ(91バイト)+BCC(2バイト)=97バイト)
        
        private const int R3_DATA_LEN = 74;				// R3の受信データ長(STX+CMD(2バイト)+データ(68バイト)+BCC(2バイト)=74バイト)
        private const int RD_DATA_LEN = 10;

        private const char CM_MODE_MEASURE = '0';		// 測定モード
        private const char CM_MODE_SETTING = '1';		// 設定データ書込モード

        // 要求コマンド
        private const string CMD_CM = "CM";			// 動作モード要求コマンド
        /// <summary>
        /// Mode1Get compares this to characters 1 and 2 of a received frame; character 0 is skipped
        /// as the start character.
        /// </summary>
        private const string CMD_R1 = "R1";			// 設定データ読込要求(Mode1)
        private const string CMD_W1 = "W1";			// 設定データ書込要求(Mode1)
        private const string CMD_R3 = "R3";			// 読込要求(Mode3)
        private const string CMD_W3 = "W3";			// 書込要求(Mode3)
        private const string CMD_RD = "RD";
        // 送信するデータ
        private string m_SendCmd = "";		// コマンド
        private string m_SendData = "";		// データ部

        private int AD_PLACE = 0;
        // 再接続
        private bool re_connect = false;
        // 接続状態
        private bool ConnectFlg;

        private System.ComponentModel.IContainer components;
        private TabControl TabCtrlMode;
        private TabPage tabMode1;
        private GroupBox grpBoxProtect;
        private Panel panel10;
        private RadioButton RdoBtnProtect_Off;
        private RadioButton RdoBtnProtect_On;
        private Label label27;
        private GroupBox GrpBoxAverege;
        private Label label32;
        private GroupBox GrpBoxAnalogOut;
        private Label LblAnalogCA;
        private Panel PnlAnalogCA;
        private RadioButton RdoBtnAnalogCA_Off;
        private RadioButton RdoBtnAnalogCA_On;
        private Panel panel14;
        private RadioButton RdoBtnAnalogOut_Off;
        private RadioButton RdoBtnAnalogOut_On;
        private Label label45;
        private GroupBox GrpBoxEtc;
        private Panel panel18;
        private RadioButton RdoBtnLogType_Off;
        private RadioButton RdoBtnLogType_On;
        private Label label42;
        private Panel panel15;
        private RadioButton RdoBtnLogExec_Off;
        private RadioButton RdoBtnLogExec_On;
        private Label label39;
        private GroupBox GrpBoxOutputTiming;
        private ComboBox CmbBoxOutputTiming;
        private Label label41;
        private Button BtnMode1Write;
        private Button BtnMode1Read;
        private GroupBox GrpBoxOparetionSetting;
        private ComboBox CmbBoxDisplayRate;
        private ComboBox CmbBoxSamplingRate;
        private Panel panel12;
        private RadioButton RdoBtnZeroSuppression_Off;
        private RadioButton RdoBtnZeroSuppression_On;
        private Label label26;
        private Label label29;
        private Panel panel16;
        private RadioButton RdoBtnForcedZero_Off;
        private RadioButton RdoBtnForcedZero_On;
        private Label label34;
        private Panel panel11;
        private RadioButton RdoBtnFixNumberDigits_Off;
        private RadioButton RdoBtnFixNumberDigits_On;
        private Label label28;
        private Label label33;
        private Label label35;
        private GroupBox GrpBoxCompare;
        private Label LblLine2;
        private Label LblLine1;
        private Label label30;
        private Label label31;
        private Label LblBlink;
        private Panel PnlBlink;
        private RadioButton RdoBtnBlink_Off;
        private RadioButton RdoBtnBlink_On;
        private Label LblCompDelayTime;
        private Panel PnlCompOut;
        private RadioButton RdoBtnCompOut_Off;
        private RadioButton RdoBtnCompOut_On;
        private Label LblCompOut;
        private Panel PnlCompDelay;
        private RadioButton RdoBtnCompDelay_On;
        private RadioButton RdoBtnCompDelay_Off;
        private Label LblCompDelay;
        private Panel PnlCompOutGo;
        private RadioButton RdoBtnCompOutGo_Off;
        private RadioButton RdoBtnCompOutGo_On;
        private Label LblCompOutGo;
        private Panel PnlCompOutLo;
        private RadioButton RdoBtnCompOutLo_Off;
        private RadioButton RdoBtnCompOutLo_On;
        private Panel PnlCompDirLo;
        private RadioButton RdoBtnCompDirLo_Off;
        private RadioButton RdoBtnCompDirLo_On;
        private Label LblCompOutLo;
        private Label LblCompDirLo;
        private Label LblCompHystLo;
        private Panel PnlCompOutHi;
        private RadioButton RdoBtnCompOutHi_Off;
        private RadioButton RdoBtnCompOutHi_On;
        private Panel PnlCompDirHi;
        private RadioButton RdoBtnCompDirHi_Off;
        private RadioButton RdoBtnCompDirHi_On;
        private Label LblCompOutHi;
        private Label LblCompDirHi;
        private Label LblCompHystHi;
        private GroupBox GrpBoxUnit;
        private ComboBox CmbBoxUnit;
        private ComboBox CmbBoxDecimalpoint;
        private Label LblKnPipingRadius;
        private Label label22;
        private Label label24;
        private GroupBox GrpBoxUserScale;
        private Label LblSelctCompoundGauge;
        private Label label10;
        private Label label6;
        private Label label2;
        private Label label4;
        private Label label3;
        private Label label1;
        private Label label8;
        private TabPage tabMode2;
        private GroupBox GrpBoxIVSetting;
        private Panel panel1;
        private RadioButton RdoBtnSelect_InputVolt;
        private RadioButton RdoBtnSelect_InputCurrent;
        private Label label12;
        private Button BtnMode2Write;
        private Button BtnMode2Read;
        private GroupBox GrpBoxCaribrationSetting;
        private Button BtnReadCarbMinus;
        private Button BtnReadCarbZero;
        private Button BtnReadCarbFull;
        private Label LblNewCarbMinus;
        private Label LblNewCarbZero;
        private Label LblNewCarbFull;
        private Label LblCarbMinus;
        private Label LblCarbZero;
        private Label LblCarbFull;
        private Label label13;
        private Label label11;
        private Panel panel13;
        private RadioButton RdoBtnCarbEnable_Off;
        private RadioButton RdoBtnCarbEnable_On;
        private Label label40;
        private Label label59;
        private Label label61;
        private Label label62;
        private GroupBox GrpBoxScaleSetting;
        private Panel panel9;
        private RadioButton RdoBtnScaleEnable_Off;
        private RadioButton RdoBtnScaleEnable_On;
        private Label label36;
        private ComboBox CmbBoxDecimalpoint2;
        private Label label54;
        private Label label60;
        private Label label63;
        private Label label58;
        private GroupBox GrpBoxBackLight;
        private ComboBox ComBoxBacklightOnTime;
        private Label label57;
        private TabPage tabMode3;
        private TextBox textBox1;
        private Button BtnMode3Read;
        private Button button11;
        private GroupBox groupBox2;
        private Button btnAD9;
        private Label lbladnow9;
        private Label lblad9;
        private Label label74;
        private Button btnAD8;
        private Button btnAD6;
        private Button btnAD7;
        private Label lbladnow8;
        private Label lbladnow6;
        private Label lbladnow7;
        private Label lblad8;
        private Label lblad6;
        private Label lblad7;
        private Label label81;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        private Button btnAD5;
        private Button btnAD4;
        private Label lbladnow5;
        private Label lbladnow4;
        private Label lblad5;
        private Label lblad4;
        private Label label67;
        private Label label66;
        private Button btnAD3;
        private Button btnAD1;
        private Button btnAD2;
        private Label lbladnow3;
        private Label lbladnow1;
        private Label lbladnow2;
        private Label lblad3;
        private Label lblad1;
        private Label lblad2;
        private Label label52;
        private Label label53;
        private Label label55;
        private Label label56;
        private Label label64;
        private Label label65;
        private GroupBox groupBox1;
        private Panel panel2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Label label23;
        private ComboBox CmbBoxDecimal;
        private ComboBox CmbBoxPpoint;
        private ComboBox CmbBoxStype;
        private Label label21;
        private Label label20;
        private ComboBox CmbBoxRenge;
        private ComboBox CmbBoxMpoint;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private TabPage tabLog;
        private GroupBox grpBoxDate;
        private Label label44;
        private Button BtnGetDate;
        private Label label43;
        private Label label38;
        private Button BtnDateSet;
        private Label label7;
        private Label label5;
        private Label label25;
        private Label label9;
        private GroupBox grpBoxLog;
        private GroupBox groupBox13;
        private Button BtnLogDelete;
        private GroupBox groupBox12;
        private Label label46;
        private Button BtnLogGet;
        private Button BtnReCon;
        private Button BtnEnd;
        private CustomTextBox TxtKnPipingRadius;
        private CustomTextBox TxtMoveAverage;
        private Panel panel3;
        private RadioButton RdoBtnUserScale_Off;
        private RadioButton RdoBtnUserScale_On;
        private CustomTextBox TxtScaleZero;
        private ComboBox CmbBoxUDecimalpoint;
        private CustomTextBox TxtScaleMainus;
        private CustomTextBox TxtScaleFull;
        private ComboBox CmbBoxUUnit;
        private CustomTextBox TxtCompHi;
        private CustomTextBox TxtCompLo;
        private CustomTextBox TxtCompHystHi;
        private CustomTextBox TxtLowCutRate;
        private CustomTextBox TxtCompDelayTime;
        private CustomTextBox TxtCompHystLo;
        private CustomTextBox TxtYear;
        private CustomTextBox TxtLogName;
        private CustomTextBox TxtHour;
        private CustomTextBox TxtDay;
        private CustomTextBox TxtMonth;
        private CustomTextBox TxtSecond;
        private CustomTextBox TxtMinute;
        /// <summary>
        /// Polling timer: on each tick it checks the static reply flags and the log record count.
        /// Every request handler turns it on, and it is turned off once a reply or a timeout has
        /// been handled.
        /// </summary>
        private System.Windows.Forms.Timer TimerBleCheck;
        /// <summary>
        /// Guards the R1, W1 and SD requests. When its tick fires before a reply has been seen, it
        /// stops both BLE timers and shows a timeout error.
        /// </summary>
        private System.Windows.Forms.Timer TimerBleTimeout;
        /// <summary>
        /// Guards the CM, GL and DL requests. During a log download it is restarted each time the
        /// record count grows, so it measures the time since the last record arrived rather than
        /// the time since the request.
        /// </summary>
        private System.Windows.Forms.Timer TimerCM1;

        /// <summary>
        /// Only builds the controls. The BLE object, the tab visibility and the connection state
        /// are set up in FormMode_Load.
        /// </summary>
        public FormMode()
        {
            InitializeComponent();
        }

        // ロードイベント
        private void FormMode_Load(object sender, EventArgs e)
        {

            // Bluetoothのデバイス検索の初期化
            m_formBleSet = new FormBLE();

            // 終了フラグの初期化
            m_ExitFlag = false;

            // 終了ボタンを応答待ちにする
            BtnEnd.Enabled = false;
            // 初期処理
            BtnReCon.Enabled = true;
            // False means the next acknowledged CM exchange is taken as a connect.
            // TimerBleCheck_Tick flips this value on each such acknowledgement.
            ConnectFlg = false;
            // 起動タブを表示
            TabCtrlMode.SelectedIndex = m_SelectTabNo;

            // 表示の初期化
            InitDisp(false);

            // Read可能
            BtnMode1Read.Enabled = true;

            //CustomTabPageの取得
            _tabPageManager = new TabPageManager(TabCtrlMode);

            //非表示にしたいTabIndexの場所を指定・・・（０～）
            _tabPageManager.ChangeTabPageVisible(1, false);
            _tabPageManager.ChangeTabPageVisible(2, false);
            //全体を編集不可にしておく
            TabCtrlMode.Enabled = false;

            // Mode1のコマンド送信判定・・・Mode1開始時はfalse
            ChangeMode1(false);
        }

        // 終了イベント: Mono cancels a modal close when a child control does not validate;
        // the window closes as it does on Windows, and ends its gauge session as 終了 does
        private void FormMode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Overrides any cancel requested earlier in the closing chain, then stops BLE so the
            // link does not outlive the window.
            e.Cancel = false;
            m_formBleSet.BleStop();
        }

        // 終了ボタン
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            // フラグ初期化 
            InitFlg();
            // Marks the coming acknowledgement as a connection change. Because ConnectFlg is true
            // at this point, the tick will disable the tabs and stop BLE when the device answers
            // CM0.
            cm_flg = true;
            TimerCM1.Enabled = true;
            TimerBleCheck.Enabled = true;
            // CM0コマンド送信（モニタモード）
            m_formBleSet.sendCM0();
        }

        // 初期化表示
        private void InitDisp(bool flg)
        {
            // True enables and false disables the combo boxes, AD buttons and read/write buttons
            // of the Mode3 page together. FormMode_Load passes false.
            bool flgSend = flg;
            CmbBoxStype.Enabled = flgSend;
            CmbBoxPpoint.Enabled = flgSend;
            CmbBoxMpoint.Enabled = flgSend;
            CmbBoxRenge.Enabled = flgSend;
            CmbBoxDecimal.Enabled = flgSend;
            btnAD1.Enabled = flgSend;
            btnAD2.Enabled = flgSend;
            btnAD3.Enabled = flgSend;
            btnAD4.Enabled = flgSend;
            btnAD5.Enabled = flgSend;
            btnAD6.Enabled = flgSend;
            btnAD7.Enabled = flgSend;
            btnAD8.Enabled = flgSend;
            btnAD9.Enabled = flgSend;
            BtnMode3Read.Enabled = flgSend;
            button11.Enabled = flgSend;
        }

        // 再接続ボタン
        private void BtnReCon_Click(object sender, EventArgs e)
        {
            InitFlg();
            TimerCM1.Enabled = true;
            TimerBleCheck.Enabled = true;
            cm_flg = true;
            // With no BLE data received yet, there is no usable link, so device discovery is
            // started again. Otherwise CM1 is sent over the existing link, and its acknowledgement
            // reconnects through the cm_flg path in the tick.
            if (!Rcv_flg)
            {
                m_formBleSet.BleDeviceSetStart();
            }
            else
            {
                m_formBleSet.sendCM1();
            }
        }

        // モード1 読込
        private void BtnMode1Read_Click(object sender, EventArgs e)
        {
            // フラグ初期化
            InitFlg();
            // The reply is picked up by TimerBleCheck_Tick through R1_flg, and TimerBleTimeout
            // reports an error if that flag never comes.
            TimerBleCheck.Enabled = true;
            // R1 has its own timeout, but the reply is accepted only as a 97-character frame. A
            // reply that fails to parse still clears R1_flg, is not shown and is reported.
            TimerBleTimeout.Enabled = true;
            m_formBleSet.sendR1();
        }

        // モード1 書込
        private void BtnMode1Write_Click(object sender, EventArgs e)
        {
            // フラグ初期化
            InitFlg();
            // 送信データを作成
            string sendmsg = MadeW1();
            // Sends the W1 frame in five pieces. The first piece is the start character plus
            // characters 0–18, the next three are 20 characters each (19–38, 39–58, 59–78), and
            // the last is characters 79–94 plus the end character. MadeW1 must return at least 95
            // characters, otherwise Substring throws here and nothing is sent.
            string str1 = "\x02" + sendmsg.Substring(0, 19);
            string str2 = sendmsg.Substring(19, 20);
            string str3 = sendmsg.Substring(39, 20);
            string str4 = sendmsg.Substring(59, 20);
            string str5 = sendmsg.Substring(79, 16) + "\x03";
            // モード1
            TimerBleCheck.Enabled = true;
            TimerBleTimeout.Enabled = true;
            // The pieces are sent in order, and the device only replies through Ack_flg, which the
            // tick reports as 書き込み完了.
            m_formBleSet.sendW1(str1);
            m_formBleSet.sendW1(str2);
            m_formBleSet.sendW1(str3);
            m_formBleSet.sendW1(str4);
            m_formBleSet.sendW1(str5);
        }

        // ログ取得
        private void BtnLogGet_Click(object sender, EventArgs e)
        {
            InitFlg();

            // The file name and CSV folder are set before the request, so records that arrive for
            // this download are written under this name.
            Def.LogFileName     = TxtLogName.Text;
            Def.CsvDirPath  = Def.LogDirPath;
            // Each download gets its own data and file, stamped from its own log header.
            CyroNix.Data.ClearMeasData();
            Def.DateNow = DateTime.Now;     //csv用dateTime取得
            CyroNix.Data.StartTime = Def.DateNow;
            // Both buttons stay disabled until GL_flg is seen or TimerCM1 times out, which stops a
            // second request or a disconnect during the download.
            BtnLogGet.Enabled = false;
            BtnEnd.Enabled = false;
            TimerBleCheck.Enabled = true;
            TimerCM1.Enabled = true;
            m_formBleSet.sendGL();
        }

        // ログ削除
        private void BtnLogDelete_Click(object sender, EventArgs e)
        {
            InitFlg();
            TimerBleCheck.Enabled = true;
            TimerCM1.Enabled = true;
            m_formBleSet.sendDL();
        }

        // 年月日時分秒をセットする画面(_tabPageDateBtnSet)
        private void BtnDateSet_Click(object sender, EventArgs e)
        {
            try
            {

                InitFlg();
                DateTime dt;
                // Each field is formatted to a fixed width so that ParseExact sees exactly 14
                // digits. For example, a month of 3 becomes "03" and a year of 5 becomes "0005". A
                // non-numeric field makes Int32.Parse throw. A 5-digit year, a negative value or a
                // day that does not exist in that month makes ParseExact throw. Every one of these
                // ends in the catch, which shows the warning, and nothing is sent.
                string strDTInput = string.Format("{0:D4}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}", Int32.Parse(TxtYear.Text), Int32.Parse(TxtMonth.Text), Int32.Parse(TxtDay.Text), Int32.Parse(TxtHour.Text), Int32.Parse(TxtMinute.Text), Int32.Parse(TxtSecond.Text));
                string format = "yyyyMMddHHmmss";
                dt = DateTime.ParseExact(strDTInput, format, null);
                // The checked value is kept in Mode.dtDateTime before sendSD is called; sendSD is
                // given no argument.
                Mode.dtDateTime = dt;

                TimerBleCheck.Enabled = true;
                TimerBleTimeout.Enabled = true;
                m_formBleSet.sendSD();
            }
            catch (Exception ex)
            {
                MessageBox.Show("存在しない日付設定です。", "警告");
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
                return;
            }
        }

        // 現在の日付を取得(_tabPageDateBtnGet)
        private void BtnGetDate_Click(object sender, EventArgs e)
        {
            DispNowTime();
        }

        // Modeタブ変更
        private void TabCtrlMode_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }

        // タイマーイベント

        private void TimerBleCheck_Tick(object sender, EventArgs e)
        {
            // R1_flg is cleared first, so a parse failure reports once instead of on every tick.
            // Both timers stop because the reply, good or bad, has arrived.
            if (R1_flg)
            {
                R1_flg = false;
                TimerBleCheck.Enabled = false;
                TimerBleTimeout.Enabled = false;
                // 受信データを取り込む
                if (Mode1Get(CyroNix.Data.BleMeasData))
                {
                    // モード1表示
                    DispR1();
                }
                else
                {
                    MessageBox.Show("受信データが正しくありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Any acknowledgement ends whichever request was pending, so all three timers stop.
            // Ack_flg itself is not cleared in this method.
            if (Ack_flg)
            {
                TimerBleCheck.Enabled = false;
                TimerBleTimeout.Enabled = false;
                TimerCM1.Enabled = false;
                if (cm_flg)
                {   // 接続切り替え
                    // ConnectFlg false means this acknowledgement completes a connect: the tabs
                    // and 終了 are enabled and 再接続 is disabled. True means it completes the CM0 sent
                    // by 終了: the reverse is done and BLE is stopped.
                    if (!ConnectFlg)
                    {   // 表示を終了ボタンに切り替える
                        TabCtrlMode.Enabled = true;
                        BtnEnd.Enabled = true;
                        BtnReCon.Enabled = false;
                        ConnectFlg = true;
                        cm_flg = false;
                    }
                    else
                    {
                        TabCtrlMode.Enabled = false;
                        BtnEnd.Enabled = false;
                        BtnReCon.Enabled = true;
                        ConnectFlg = false;
                        cm_flg = false;
                        // BLEは止める
                        m_formBleSet.BleStop();
                    }
                }
                else
                {
                    // Without cm_flg, an acknowledgement can only answer a write-type request such
                    // as W1, SD or DL, so it is reported as a completed write.
                    MessageBox.Show("書き込み完了", "通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // GL_flg ends a log download, and TimerCM1's timeout with it. While log records keep
            // coming in, the timeout starts again.
            if (TabCtrlMode.Enabled && !BtnLogGet.Enabled && CyroNix.Data.StructMeasData1.Count != m_LogCount)
            {
                m_LogCount = CyroNix.Data.StructMeasData1.Count;
                TimerCM1.Stop();
                TimerCM1.Start();
            }
            // GL_flg comes last in the tick, so a record count update made earlier in the same
            // tick is kept. The log and exit buttons are enabled again for the next download.
            if (GL_flg)
            {
                TimerCM1.Enabled = false;
                BtnLogGet.Enabled = true;
                BtnEnd.Enabled = true;
                GL_flg = false;
                MessageBox.Show("受信完了", "通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// ブルートゥース送受信チェックタイムアウトタイマー
        /// </summary>
        private void TimerBleTimeout_Tick(object sender, EventArgs e)
        {
            // Stops the polling timer too, so a reply that arrives late is not acted on for this
            // request.
            TimerBleCheck.Enabled = false;
            TimerBleTimeout.Enabled = false;
            MessageBox.Show("タイムアウト", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Parses an R1 reply into Mode.Mode1ReadData and returns true only when every field
        /// parses. A null or too-short string, an unknown command or a wrong length returns false.
        /// Any parse exception is logged here and also returns false. Fields are written as they
        /// are parsed, so a failure partway through leaves the earlier fields of Mode.Mode1ReadData
        /// already updated.
        /// </summary>
        private bool Mode1Get(string rcvCmdData)
        {
            // The raw reply is logged before anything else, so a frame that later fails to parse
            // can still be inspected in the log.
            Log.Write("R1-RCV=" + rcvCmdData);

            try
            {

                bool bRet = false;

                // Characters 1 and 2 hold the command. Only R1 is handled; any other command falls
                // through to default and returns false.
                switch (rcvCmdData.Substring(1,2))
                {
                    case CMD_R1:
                        {
                            if (rcvCmdData.Length != R1_DATA_LEN)
                            {
                                return false;
                            }
                            // Each field sits at a fixed offset and width. 1-character fields are
                            // single flags or codes, 4-character fields use uint.Parse, and
                            // 5-character fields use int.Parse, which also accepts a leading sign.
                            // For example, Substring(14, 5) for ScaleZero covers indexes 14–18,
                            // and ScaleFull starts at 19.
                            Mode.Mode1ReadData.Mode3TremNo = short.Parse(rcvCmdData.Substring(3, 1));
                            Mode.Mode1ReadData.Mode3Sensor = short.Parse(rcvCmdData.Substring(4, 1));
                            // char.Parse of a 1-character substring always succeeds, so Unit,
                            // Type, U_Unit and U_Type can hold any character sent by the device.
                            Mode.Mode1ReadData.Unit = char.Parse(rcvCmdData.Substring(5, 1));
                            Mode.Mode1ReadData.Decimalpoint = short.Parse(rcvCmdData.Substring(6, 1));
                            Mode.Mode1ReadData.Type = char.Parse(rcvCmdData.Substring(7, 1));
                            Mode.Mode1ReadData.KnPipingRadius = uint.Parse(rcvCmdData.Substring(8, 4));
                            Mode.Mode1ReadData.ScaleEnable = short.Parse(rcvCmdData.Substring(12, 1));
                            Mode.Mode1ReadData.U_Decimalpoint = short.Parse(rcvCmdData.Substring(13, 1));
                            Mode.Mode1ReadData.ScaleZero = int.Parse(rcvCmdData.Substring(14, 5));
                            Mode.Mode1ReadData.ScaleFull = uint.Parse(rcvCmdData.Substring(19, 4));
                            Mode.Mode1ReadData.ScaleMinus = int.Parse(rcvCmdData.Substring(23, 5));
                            Mode.Mode1ReadData.U_Unit = char.Parse(rcvCmdData.Substring(28, 1));
                            Mode.Mode1ReadData.U_Type = char.Parse(rcvCmdData.Substring(29, 1));
                            Mode.Mode1ReadData.CompHi = int.Parse(rcvCmdData.Substring(30, 5));
                            Mode.Mode1ReadData.CompLo = int.Parse(rcvCmdData.Substring(35, 5));
                            Mode.Mode1ReadData.CompDirHi = short.Parse(rcvCmdData.Substring(40, 1));
                            Mode.Mode1ReadData.CompHystHi = uint.Parse(rcvCmdData.Substring(41, 4));
                            Mode.Mode1ReadData.CompOutHi = short.Parse(rcvCmdData.Substring(45, 1));
                            Mode.Mode1ReadData.CompDirLo = short.Parse(rcvCmdData.Substring(46, 1));
                            Mode.Mode1ReadData.CompHystLo = uint.Parse(rcvCmdData.Substring(47, 4));
                            Mode.Mode1ReadData.CompOutLo = short.Parse(rcvCmdData.Substring(51, 1));
                            Mode.Mode1ReadData.CompOutGo = short.Parse(rcvCmdData.Substring(52, 1));
                            Mode.Mode1ReadData.CompDelay = short.Parse(rcvCmdData.Substring(53, 1));
                            Mode.Mode1ReadData.CompDelayTime = uint.Parse(rcvCmdData.Substring(54, 4));
                            Mode.Mode1ReadData.CompOut = short.Parse(rcvCmdData.Substring(58, 1));
                            Mode.Mode1ReadData.Blink = short.Parse(rcvCmdData.Substring(59, 1));
                            Mode.Mode1ReadData.ForcedZero = short.Parse(rcvCmdData.Substring(60, 1));
                            // LowCutRate, SamplingRate and DisplayRate are the only 2-character
                            // fields; MoveAverage at index 72 is the only 3-character field.
                            Mode.Mode1ReadData.LowCutRate = uint.Parse(rcvCmdData.Substring(61, 2));
                            Mode.Mode1ReadData.SamplingRate = int.Parse(rcvCmdData.Substring(63, 2));
                            Mode.Mode1ReadData.DisplayRate = int.Parse(rcvCmdData.Substring(65, 2));
                            Mode.Mode1ReadData.ZeroSuppression = short.Parse(rcvCmdData.Substring(67, 1));
                            Mode.Mode1ReadData.FixNumberDigits = short.Parse(rcvCmdData.Substring(68, 1));
                            Mode.Mode1ReadData.Protect = short.Parse(rcvCmdData.Substring(69, 1));
                            Mode.Mode1ReadData.AnalogOut = short.Parse(rcvCmdData.Substring(70, 1));
                            Mode.Mode1ReadData.AnalogCA = short.Parse(rcvCmdData.Substring(71, 1));
                            Mode.Mode1ReadData.MoveAverage = uint.Parse(rcvCmdData.Substring(72, 3));
                            Mode.Mode1ReadData.OutputTiming = int.Parse(rcvCmdData.Substring(75, 1));
                            Mode.Mode1ReadData.LogExec = short.Parse(rcvCmdData.Substring(76, 1));
                            Mode.Mode1ReadData.LogType = short.Parse(rcvCmdData.Substring(77, 1));
                            Mode.Mode1ReadData.Mode3Decimalpoint = short.Parse(rcvCmdData.Substring(78, 1));
                            Mode.Mode1ReadData.Mode3ScaleZero = int.Parse(rcvCmdData.Substring(79, 5));
                            Mode.Mode1ReadData.Mode3ScaleFull = uint.Parse(rcvCmdData.Substring(84, 4));
                            Mode.Mode1ReadData.Mode3ScaleMinus = int.Parse(rcvCmdData.Substring(88, 5));
                            // Index 93 is the last data character read. The characters after it
                            // are not checked here.
                            Mode.Mode1ReadData.Mode3SelctCompoundGauge = short.Parse(rcvCmdData.Substring(93, 1));
                            bRet = true;
                            break;
                        }

                    default:
                        break;
                }

                return bRet;
            }
            catch (Exception ex)
            {
                // Exceptions from Substring, Parse or a null reply all end here. They are logged
                // with their source and returned as false, and the caller then shows the generic
                // data error.
                string logstr = "ERROR(Mode1Get):" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Log.Write(logstr);
                return false;
            }
        }
    }
}
