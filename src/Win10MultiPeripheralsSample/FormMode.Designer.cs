using ScottPlot;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Windows.Devices.Bluetooth;
using Windows.Storage.Streams;
using Windows.Devices.Enumeration;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using System.Threading;
using System.IO.Ports;
using CalteTra.CustomControlLibrary;

namespace Win10MultiPeripheralsSample
{
    public partial class FormMode : Form
    {
        /// <summary>
        /// Decimal limits use int[] {lo, mid, hi, flags}: flags 131072 sets scale 2, so 9999 means
        /// 99.99; flags -2147483648 sets the sign, so -9999.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMode));
            this.TabCtrlMode = new System.Windows.Forms.TabControl();
            this.tabMode1 = new System.Windows.Forms.TabPage();
            this.grpBoxProtect = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.RdoBtnProtect_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnProtect_On = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.GrpBoxAverege = new System.Windows.Forms.GroupBox();
            this.TxtMoveAverage = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.GrpBoxAnalogOut = new System.Windows.Forms.GroupBox();
            this.LblAnalogCA = new System.Windows.Forms.Label();
            this.PnlAnalogCA = new System.Windows.Forms.Panel();
            this.RdoBtnAnalogCA_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnAnalogCA_On = new System.Windows.Forms.RadioButton();
            this.panel14 = new System.Windows.Forms.Panel();
            this.RdoBtnAnalogOut_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnAnalogOut_On = new System.Windows.Forms.RadioButton();
            this.label45 = new System.Windows.Forms.Label();
            this.GrpBoxEtc = new System.Windows.Forms.GroupBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.RdoBtnLogType_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnLogType_On = new System.Windows.Forms.RadioButton();
            this.label42 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.RdoBtnLogExec_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnLogExec_On = new System.Windows.Forms.RadioButton();
            this.label39 = new System.Windows.Forms.Label();
            this.GrpBoxOutputTiming = new System.Windows.Forms.GroupBox();
            this.CmbBoxOutputTiming = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.BtnMode1Write = new System.Windows.Forms.Button();
            this.BtnMode1Read = new System.Windows.Forms.Button();
            this.GrpBoxOparetionSetting = new System.Windows.Forms.GroupBox();
            this.TxtLowCutRate = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.CmbBoxDisplayRate = new System.Windows.Forms.ComboBox();
            this.CmbBoxSamplingRate = new System.Windows.Forms.ComboBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.RdoBtnZeroSuppression_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnZeroSuppression_On = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.RdoBtnForcedZero_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnForcedZero_On = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.RdoBtnFixNumberDigits_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnFixNumberDigits_On = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.GrpBoxCompare = new System.Windows.Forms.GroupBox();
            this.TxtCompDelayTime = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.TxtCompHystLo = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.TxtCompHystHi = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.TxtCompLo = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.TxtCompHi = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.LblLine2 = new System.Windows.Forms.Label();
            this.LblLine1 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.LblBlink = new System.Windows.Forms.Label();
            this.PnlBlink = new System.Windows.Forms.Panel();
            this.RdoBtnBlink_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnBlink_On = new System.Windows.Forms.RadioButton();
            this.LblCompDelayTime = new System.Windows.Forms.Label();
            this.PnlCompOut = new System.Windows.Forms.Panel();
            this.RdoBtnCompOut_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompOut_On = new System.Windows.Forms.RadioButton();
            this.LblCompOut = new System.Windows.Forms.Label();
            this.PnlCompDelay = new System.Windows.Forms.Panel();
            this.RdoBtnCompDelay_On = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompDelay_Off = new System.Windows.Forms.RadioButton();
            this.LblCompDelay = new System.Windows.Forms.Label();
            this.PnlCompOutGo = new System.Windows.Forms.Panel();
            this.RdoBtnCompOutGo_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompOutGo_On = new System.Windows.Forms.RadioButton();
            this.LblCompOutGo = new System.Windows.Forms.Label();
            this.PnlCompOutLo = new System.Windows.Forms.Panel();
            this.RdoBtnCompOutLo_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompOutLo_On = new System.Windows.Forms.RadioButton();
            this.PnlCompDirLo = new System.Windows.Forms.Panel();
            this.RdoBtnCompDirLo_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompDirLo_On = new System.Windows.Forms.RadioButton();
            this.LblCompOutLo = new System.Windows.Forms.Label();
            this.LblCompDirLo = new System.Windows.Forms.Label();
            this.LblCompHystLo = new System.Windows.Forms.Label();
            this.PnlCompOutHi = new System.Windows.Forms.Panel();
            this.RdoBtnCompOutHi_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompOutHi_On = new System.Windows.Forms.RadioButton();
            this.PnlCompDirHi = new System.Windows.Forms.Panel();
            this.RdoBtnCompDirHi_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompDirHi_On = new System.Windows.Forms.RadioButton();
            this.LblCompOutHi = new System.Windows.Forms.Label();
            this.LblCompDirHi = new System.Windows.Forms.Label();
            this.LblCompHystHi = new System.Windows.Forms.Label();
            this.GrpBoxUnit = new System.Windows.Forms.GroupBox();
            this.CmbBoxUnit = new System.Windows.Forms.ComboBox();
            this.TxtKnPipingRadius = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.CmbBoxDecimalpoint = new System.Windows.Forms.ComboBox();
            this.LblKnPipingRadius = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.GrpBoxUserScale = new System.Windows.Forms.GroupBox();
            this.CmbBoxUUnit = new System.Windows.Forms.ComboBox();
            this.TxtScaleMainus = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.TxtScaleFull = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.TxtScaleZero = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.CmbBoxUDecimalpoint = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.RdoBtnUserScale_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnUserScale_On = new System.Windows.Forms.RadioButton();
            this.LblSelctCompoundGauge = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabMode2 = new System.Windows.Forms.TabPage();
            this.GrpBoxIVSetting = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RdoBtnSelect_InputVolt = new System.Windows.Forms.RadioButton();
            this.RdoBtnSelect_InputCurrent = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.BtnMode2Write = new System.Windows.Forms.Button();
            this.BtnMode2Read = new System.Windows.Forms.Button();
            this.GrpBoxCaribrationSetting = new System.Windows.Forms.GroupBox();
            this.BtnReadCarbMinus = new System.Windows.Forms.Button();
            this.BtnReadCarbZero = new System.Windows.Forms.Button();
            this.BtnReadCarbFull = new System.Windows.Forms.Button();
            this.LblNewCarbMinus = new System.Windows.Forms.Label();
            this.LblNewCarbZero = new System.Windows.Forms.Label();
            this.LblNewCarbFull = new System.Windows.Forms.Label();
            this.LblCarbMinus = new System.Windows.Forms.Label();
            this.LblCarbZero = new System.Windows.Forms.Label();
            this.LblCarbFull = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.RdoBtnCarbEnable_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCarbEnable_On = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.GrpBoxScaleSetting = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.RdoBtnScaleEnable_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnScaleEnable_On = new System.Windows.Forms.RadioButton();
            this.label36 = new System.Windows.Forms.Label();
            this.CmbBoxDecimalpoint2 = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.GrpBoxBackLight = new System.Windows.Forms.GroupBox();
            this.ComBoxBacklightOnTime = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.tabMode3 = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.BtnMode3Read = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAD9 = new System.Windows.Forms.Button();
            this.lbladnow9 = new System.Windows.Forms.Label();
            this.lblad9 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.btnAD8 = new System.Windows.Forms.Button();
            this.btnAD6 = new System.Windows.Forms.Button();
            this.btnAD7 = new System.Windows.Forms.Button();
            this.lbladnow8 = new System.Windows.Forms.Label();
            this.lbladnow6 = new System.Windows.Forms.Label();
            this.lbladnow7 = new System.Windows.Forms.Label();
            this.lblad8 = new System.Windows.Forms.Label();
            this.lblad6 = new System.Windows.Forms.Label();
            this.lblad7 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.btnAD5 = new System.Windows.Forms.Button();
            this.btnAD4 = new System.Windows.Forms.Button();
            this.lbladnow5 = new System.Windows.Forms.Label();
            this.lbladnow4 = new System.Windows.Forms.Label();
            this.lblad5 = new System.Windows.Forms.Label();
            this.lblad4 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.btnAD3 = new System.Windows.Forms.Button();
            this.btnAD1 = new System.Windows.Forms.Button();
            this.btnAD2 = new System.Windows.Forms.Button();
            this.lbladnow3 = new System.Windows.Forms.Label();
            this.lbladnow1 = new System.Windows.Forms.Label();
            this.lbladnow2 = new System.Windows.Forms.Label();
            this.lblad3 = new System.Windows.Forms.Label();
            this.lblad1 = new System.Windows.Forms.Label();
            this.lblad2 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.CmbBoxDecimal = new System.Windows.Forms.ComboBox();
            this.CmbBoxPpoint = new System.Windows.Forms.ComboBox();
            this.CmbBoxStype = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.CmbBoxRenge = new System.Windows.Forms.ComboBox();
            this.CmbBoxMpoint = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.grpBoxDate = new System.Windows.Forms.GroupBox();
            this.TxtSecond = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.TxtMinute = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.TxtHour = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.TxtDay = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.TxtMonth = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.TxtYear = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.BtnGetDate = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.BtnDateSet = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.grpBoxLog = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.BtnLogDelete = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.TxtLogName = new CalteTra.CustomControlLibrary.CustomTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.BtnLogGet = new System.Windows.Forms.Button();
            this.BtnReCon = new System.Windows.Forms.Button();
            this.BtnEnd = new System.Windows.Forms.Button();
            this.TimerBleCheck = new System.Windows.Forms.Timer(this.components);
            this.TimerBleTimeout = new System.Windows.Forms.Timer(this.components);
            this.TimerCM1 = new System.Windows.Forms.Timer(this.components);
            this.TabCtrlMode.SuspendLayout();
            this.tabMode1.SuspendLayout();
            this.grpBoxProtect.SuspendLayout();
            this.panel10.SuspendLayout();
            this.GrpBoxAverege.SuspendLayout();
            this.GrpBoxAnalogOut.SuspendLayout();
            this.PnlAnalogCA.SuspendLayout();
            this.panel14.SuspendLayout();
            this.GrpBoxEtc.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel15.SuspendLayout();
            this.GrpBoxOutputTiming.SuspendLayout();
            this.GrpBoxOparetionSetting.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel11.SuspendLayout();
            this.GrpBoxCompare.SuspendLayout();
            this.PnlBlink.SuspendLayout();
            this.PnlCompOut.SuspendLayout();
            this.PnlCompDelay.SuspendLayout();
            this.PnlCompOutGo.SuspendLayout();
            this.PnlCompOutLo.SuspendLayout();
            this.PnlCompDirLo.SuspendLayout();
            this.PnlCompOutHi.SuspendLayout();
            this.PnlCompDirHi.SuspendLayout();
            this.GrpBoxUnit.SuspendLayout();
            this.GrpBoxUserScale.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabMode2.SuspendLayout();
            this.GrpBoxIVSetting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.GrpBoxCaribrationSetting.SuspendLayout();
            this.panel13.SuspendLayout();
            this.GrpBoxScaleSetting.SuspendLayout();
            this.panel9.SuspendLayout();
            this.GrpBoxBackLight.SuspendLayout();
            this.tabMode3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabLog.SuspendLayout();
            this.grpBoxDate.SuspendLayout();
            this.grpBoxLog.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabCtrlMode
            // 
            this.TabCtrlMode.Controls.Add(this.tabMode1);
            this.TabCtrlMode.Controls.Add(this.tabMode2);
            this.TabCtrlMode.Controls.Add(this.tabMode3);
            this.TabCtrlMode.Controls.Add(this.tabLog);
            this.TabCtrlMode.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TabCtrlMode.Location = new System.Drawing.Point(12, 31);
            this.TabCtrlMode.Name = "TabCtrlMode";
            this.TabCtrlMode.SelectedIndex = 0;
            this.TabCtrlMode.Size = new System.Drawing.Size(809, 615);
            this.TabCtrlMode.TabIndex = 1;
            this.TabCtrlMode.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TabCtrlMode_Selecting);
            // 
            // tabMode1
            // 
            this.tabMode1.BackColor = System.Drawing.SystemColors.Control;
            this.tabMode1.Controls.Add(this.grpBoxProtect);
            this.tabMode1.Controls.Add(this.GrpBoxAverege);
            this.tabMode1.Controls.Add(this.GrpBoxAnalogOut);
            this.tabMode1.Controls.Add(this.GrpBoxEtc);
            this.tabMode1.Controls.Add(this.GrpBoxOutputTiming);
            this.tabMode1.Controls.Add(this.BtnMode1Write);
            this.tabMode1.Controls.Add(this.BtnMode1Read);
            this.tabMode1.Controls.Add(this.GrpBoxOparetionSetting);
            this.tabMode1.Controls.Add(this.GrpBoxCompare);
            this.tabMode1.Controls.Add(this.GrpBoxUnit);
            this.tabMode1.Controls.Add(this.GrpBoxUserScale);
            this.tabMode1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabMode1.Location = new System.Drawing.Point(4, 23);
            this.tabMode1.Name = "tabMode1";
            this.tabMode1.Padding = new System.Windows.Forms.Padding(3);
            this.tabMode1.Size = new System.Drawing.Size(801, 588);
            this.tabMode1.TabIndex = 0;
            this.tabMode1.Text = "Mode1 設定";
            this.tabMode1.ToolTipText = "0.01ミリ単位";
            // 
            // grpBoxProtect
            // 
            this.grpBoxProtect.Controls.Add(this.panel10);
            this.grpBoxProtect.Controls.Add(this.label27);
            this.grpBoxProtect.Location = new System.Drawing.Point(24, 462);
            this.grpBoxProtect.Name = "grpBoxProtect";
            this.grpBoxProtect.Size = new System.Drawing.Size(235, 52);
            this.grpBoxProtect.TabIndex = 62;
            this.grpBoxProtect.TabStop = false;
            this.grpBoxProtect.Text = "プロテクト";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.RdoBtnProtect_Off);
            this.panel10.Controls.Add(this.RdoBtnProtect_On);
            this.panel10.Location = new System.Drawing.Point(140, 17);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(89, 24);
            this.panel10.TabIndex = 62;
            // 
            // RdoBtnProtect_Off
            // 
            this.RdoBtnProtect_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnProtect_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnProtect_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnProtect_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnProtect_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnProtect_Off.Name = "RdoBtnProtect_Off";
            this.RdoBtnProtect_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnProtect_Off.TabIndex = 64;
            this.RdoBtnProtect_Off.TabStop = true;
            this.RdoBtnProtect_Off.Text = "OFF";
            this.RdoBtnProtect_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnProtect_Off.UseVisualStyleBackColor = false;
            this.RdoBtnProtect_Off.CheckedChanged += new System.EventHandler(this.RdoBtnProtect_Off_CheckedChanged);
            // 
            // RdoBtnProtect_On
            // 
            this.RdoBtnProtect_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnProtect_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnProtect_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnProtect_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnProtect_On.Name = "RdoBtnProtect_On";
            this.RdoBtnProtect_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnProtect_On.TabIndex = 63;
            this.RdoBtnProtect_On.TabStop = true;
            this.RdoBtnProtect_On.Text = "ON";
            this.RdoBtnProtect_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnProtect_On.UseVisualStyleBackColor = false;
            this.RdoBtnProtect_On.CheckedChanged += new System.EventHandler(this.RdoBtnProtect_On_CheckedChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 13);
            this.label27.TabIndex = 30;
            this.label27.Text = "設定：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxAverege
            // 
            this.GrpBoxAverege.Controls.Add(this.TxtMoveAverage);
            this.GrpBoxAverege.Controls.Add(this.label32);
            this.GrpBoxAverege.Location = new System.Drawing.Point(526, 315);
            this.GrpBoxAverege.Name = "GrpBoxAverege";
            this.GrpBoxAverege.Size = new System.Drawing.Size(225, 50);
            this.GrpBoxAverege.TabIndex = 42;
            this.GrpBoxAverege.TabStop = false;
            this.GrpBoxAverege.Text = "移動平均";
            // 
            // TxtMoveAverage
            // 
            this.TxtMoveAverage.CanEmpty = false;
            this.TxtMoveAverage.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Integer;
            this.TxtMoveAverage.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtMoveAverage.CurrencyValue = 0;
            this.TxtMoveAverage.DecimalPlace = 0;
            this.TxtMoveAverage.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtMoveAverage.Location = new System.Drawing.Point(103, 18);
            this.TxtMoveAverage.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TxtMoveAverage.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TxtMoveAverage.Name = "TxtMoveAverage";
            this.TxtMoveAverage.Size = new System.Drawing.Size(32, 22);
            this.TxtMoveAverage.TabIndex = 74;
            this.TxtMoveAverage.Text = "0";
            this.TxtMoveAverage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtMoveAverage.UsedLimit = true;
            this.TxtMoveAverage.TextChanged += new System.EventHandler(this.TxtMoveAverage_TextChanged);
            this.TxtMoveAverage.Leave += new System.EventHandler(this.TxtMoveAverage_Leave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(16, 23);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 13);
            this.label32.TabIndex = 71;
            this.label32.Text = "設定：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxAnalogOut
            // 
            this.GrpBoxAnalogOut.Controls.Add(this.LblAnalogCA);
            this.GrpBoxAnalogOut.Controls.Add(this.PnlAnalogCA);
            this.GrpBoxAnalogOut.Controls.Add(this.panel14);
            this.GrpBoxAnalogOut.Controls.Add(this.label45);
            this.GrpBoxAnalogOut.Location = new System.Drawing.Point(24, 370);
            this.GrpBoxAnalogOut.Name = "GrpBoxAnalogOut";
            this.GrpBoxAnalogOut.Size = new System.Drawing.Size(235, 76);
            this.GrpBoxAnalogOut.TabIndex = 53;
            this.GrpBoxAnalogOut.TabStop = false;
            this.GrpBoxAnalogOut.Text = "アナログアウト";
            // 
            // LblAnalogCA
            // 
            this.LblAnalogCA.AutoSize = true;
            this.LblAnalogCA.Location = new System.Drawing.Point(16, 49);
            this.LblAnalogCA.Name = "LblAnalogCA";
            this.LblAnalogCA.Size = new System.Drawing.Size(122, 13);
            this.LblAnalogCA.TabIndex = 82;
            this.LblAnalogCA.Text = "電流出力エラー表示：";
            this.LblAnalogCA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlAnalogCA
            // 
            this.PnlAnalogCA.Controls.Add(this.RdoBtnAnalogCA_Off);
            this.PnlAnalogCA.Controls.Add(this.RdoBtnAnalogCA_On);
            this.PnlAnalogCA.Location = new System.Drawing.Point(138, 43);
            this.PnlAnalogCA.Name = "PnlAnalogCA";
            this.PnlAnalogCA.Size = new System.Drawing.Size(88, 24);
            this.PnlAnalogCA.TabIndex = 59;
            // 
            // RdoBtnAnalogCA_Off
            // 
            this.RdoBtnAnalogCA_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnAnalogCA_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnAnalogCA_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnAnalogCA_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnAnalogCA_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnAnalogCA_Off.Name = "RdoBtnAnalogCA_Off";
            this.RdoBtnAnalogCA_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnAnalogCA_Off.TabIndex = 61;
            this.RdoBtnAnalogCA_Off.TabStop = true;
            this.RdoBtnAnalogCA_Off.Text = "OFF";
            this.RdoBtnAnalogCA_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnAnalogCA_Off.UseVisualStyleBackColor = false;
            this.RdoBtnAnalogCA_Off.CheckedChanged += new System.EventHandler(this.RdoBtnAnalogCA_Off_CheckedChanged);
            // 
            // RdoBtnAnalogCA_On
            // 
            this.RdoBtnAnalogCA_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnAnalogCA_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnAnalogCA_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnAnalogCA_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnAnalogCA_On.Name = "RdoBtnAnalogCA_On";
            this.RdoBtnAnalogCA_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnAnalogCA_On.TabIndex = 60;
            this.RdoBtnAnalogCA_On.TabStop = true;
            this.RdoBtnAnalogCA_On.Text = "ON";
            this.RdoBtnAnalogCA_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnAnalogCA_On.UseVisualStyleBackColor = false;
            this.RdoBtnAnalogCA_On.CheckedChanged += new System.EventHandler(this.RdoBtnAnalogCA_On_CheckedChanged);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.RdoBtnAnalogOut_Off);
            this.panel14.Controls.Add(this.RdoBtnAnalogOut_On);
            this.panel14.Location = new System.Drawing.Point(138, 17);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(88, 24);
            this.panel14.TabIndex = 53;
            // 
            // RdoBtnAnalogOut_Off
            // 
            this.RdoBtnAnalogOut_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnAnalogOut_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnAnalogOut_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnAnalogOut_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnAnalogOut_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnAnalogOut_Off.Name = "RdoBtnAnalogOut_Off";
            this.RdoBtnAnalogOut_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnAnalogOut_Off.TabIndex = 55;
            this.RdoBtnAnalogOut_Off.TabStop = true;
            this.RdoBtnAnalogOut_Off.Text = "OFF";
            this.RdoBtnAnalogOut_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnAnalogOut_Off.UseVisualStyleBackColor = false;
            this.RdoBtnAnalogOut_Off.CheckedChanged += new System.EventHandler(this.RdoBtnAnalogOut_Off_CheckedChanged);
            // 
            // RdoBtnAnalogOut_On
            // 
            this.RdoBtnAnalogOut_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnAnalogOut_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnAnalogOut_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnAnalogOut_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnAnalogOut_On.Name = "RdoBtnAnalogOut_On";
            this.RdoBtnAnalogOut_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnAnalogOut_On.TabIndex = 54;
            this.RdoBtnAnalogOut_On.TabStop = true;
            this.RdoBtnAnalogOut_On.Text = "ON";
            this.RdoBtnAnalogOut_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnAnalogOut_On.UseVisualStyleBackColor = false;
            this.RdoBtnAnalogOut_On.CheckedChanged += new System.EventHandler(this.RdoBtnAnalogOut_On_CheckedChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(16, 23);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(82, 13);
            this.label45.TabIndex = 77;
            this.label45.Text = "アナログアウト：";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxEtc
            // 
            this.GrpBoxEtc.Controls.Add(this.panel18);
            this.GrpBoxEtc.Controls.Add(this.label42);
            this.GrpBoxEtc.Controls.Add(this.panel15);
            this.GrpBoxEtc.Controls.Add(this.label39);
            this.GrpBoxEtc.Location = new System.Drawing.Point(526, 434);
            this.GrpBoxEtc.Name = "GrpBoxEtc";
            this.GrpBoxEtc.Size = new System.Drawing.Size(225, 80);
            this.GrpBoxEtc.TabIndex = 44;
            this.GrpBoxEtc.TabStop = false;
            this.GrpBoxEtc.Text = "その他";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.RdoBtnLogType_Off);
            this.panel18.Controls.Add(this.RdoBtnLogType_On);
            this.panel18.Location = new System.Drawing.Point(103, 43);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(96, 24);
            this.panel18.TabIndex = 47;
            // 
            // RdoBtnLogType_Off
            // 
            this.RdoBtnLogType_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnLogType_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnLogType_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnLogType_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnLogType_Off.Location = new System.Drawing.Point(47, 1);
            this.RdoBtnLogType_Off.Name = "RdoBtnLogType_Off";
            this.RdoBtnLogType_Off.Size = new System.Drawing.Size(42, 22);
            this.RdoBtnLogType_Off.TabIndex = 49;
            this.RdoBtnLogType_Off.TabStop = true;
            this.RdoBtnLogType_Off.Text = "有線";
            this.RdoBtnLogType_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnLogType_Off.UseVisualStyleBackColor = false;
            this.RdoBtnLogType_Off.CheckedChanged += new System.EventHandler(this.RdoBtnLogType_Off_CheckedChanged);
            // 
            // RdoBtnLogType_On
            // 
            this.RdoBtnLogType_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnLogType_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnLogType_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnLogType_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnLogType_On.Name = "RdoBtnLogType_On";
            this.RdoBtnLogType_On.Size = new System.Drawing.Size(42, 22);
            this.RdoBtnLogType_On.TabIndex = 48;
            this.RdoBtnLogType_On.TabStop = true;
            this.RdoBtnLogType_On.Text = "無線";
            this.RdoBtnLogType_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnLogType_On.UseVisualStyleBackColor = false;
            this.RdoBtnLogType_On.CheckedChanged += new System.EventHandler(this.RdoBtnLogType_On_CheckedChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(16, 49);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(85, 13);
            this.label42.TabIndex = 33;
            this.label42.Text = "ログ出力形式：";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.RdoBtnLogExec_Off);
            this.panel15.Controls.Add(this.RdoBtnLogExec_On);
            this.panel15.Location = new System.Drawing.Point(103, 17);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(96, 24);
            this.panel15.TabIndex = 44;
            // 
            // RdoBtnLogExec_Off
            // 
            this.RdoBtnLogExec_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnLogExec_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnLogExec_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnLogExec_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnLogExec_Off.Location = new System.Drawing.Point(47, 1);
            this.RdoBtnLogExec_Off.Name = "RdoBtnLogExec_Off";
            this.RdoBtnLogExec_Off.Size = new System.Drawing.Size(42, 22);
            this.RdoBtnLogExec_Off.TabIndex = 46;
            this.RdoBtnLogExec_Off.TabStop = true;
            this.RdoBtnLogExec_Off.Text = "OFF";
            this.RdoBtnLogExec_Off.UseVisualStyleBackColor = false;
            this.RdoBtnLogExec_Off.CheckedChanged += new System.EventHandler(this.RdoBtnLogExec_Off_CheckedChanged);
            // 
            // RdoBtnLogExec_On
            // 
            this.RdoBtnLogExec_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnLogExec_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnLogExec_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnLogExec_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnLogExec_On.Name = "RdoBtnLogExec_On";
            this.RdoBtnLogExec_On.Size = new System.Drawing.Size(42, 22);
            this.RdoBtnLogExec_On.TabIndex = 45;
            this.RdoBtnLogExec_On.TabStop = true;
            this.RdoBtnLogExec_On.Text = "ON";
            this.RdoBtnLogExec_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnLogExec_On.UseVisualStyleBackColor = false;
            this.RdoBtnLogExec_On.CheckedChanged += new System.EventHandler(this.RdoBtnLogExec_On_CheckedChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(16, 23);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(59, 13);
            this.label39.TabIndex = 2;
            this.label39.Text = "ログ動作：";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxOutputTiming
            // 
            this.GrpBoxOutputTiming.Controls.Add(this.CmbBoxOutputTiming);
            this.GrpBoxOutputTiming.Controls.Add(this.label41);
            this.GrpBoxOutputTiming.Location = new System.Drawing.Point(526, 374);
            this.GrpBoxOutputTiming.Name = "GrpBoxOutputTiming";
            this.GrpBoxOutputTiming.Size = new System.Drawing.Size(225, 52);
            this.GrpBoxOutputTiming.TabIndex = 43;
            this.GrpBoxOutputTiming.TabStop = false;
            this.GrpBoxOutputTiming.Text = "出力タイミング";
            // 
            // CmbBoxOutputTiming
            // 
            this.CmbBoxOutputTiming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxOutputTiming.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxOutputTiming.FormattingEnabled = true;
            this.CmbBoxOutputTiming.Items.AddRange(new object[] {
            "SAPL",
            "diSP",
            "ASPL",
            "onSt"});
            this.CmbBoxOutputTiming.Location = new System.Drawing.Point(103, 20);
            this.CmbBoxOutputTiming.Name = "CmbBoxOutputTiming";
            this.CmbBoxOutputTiming.Size = new System.Drawing.Size(66, 23);
            this.CmbBoxOutputTiming.TabIndex = 43;
            this.CmbBoxOutputTiming.SelectedIndexChanged += new System.EventHandler(this.CmbBoxOutputTiming_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(16, 23);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(86, 13);
            this.label41.TabIndex = 2;
            this.label41.Text = "出力タイミング：";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnMode1Write
            // 
            this.BtnMode1Write.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnMode1Write.Location = new System.Drawing.Point(671, 538);
            this.BtnMode1Write.Name = "BtnMode1Write";
            this.BtnMode1Write.Size = new System.Drawing.Size(111, 35);
            this.BtnMode1Write.TabIndex = 72;
            this.BtnMode1Write.Text = "設定保存";
            this.BtnMode1Write.UseVisualStyleBackColor = true;
            this.BtnMode1Write.Click += new System.EventHandler(this.BtnMode1Write_Click);
            // 
            // BtnMode1Read
            // 
            this.BtnMode1Read.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnMode1Read.Location = new System.Drawing.Point(671, 27);
            this.BtnMode1Read.Name = "BtnMode1Read";
            this.BtnMode1Read.Size = new System.Drawing.Size(111, 35);
            this.BtnMode1Read.TabIndex = 71;
            this.BtnMode1Read.Text = "最新データ取得";
            this.BtnMode1Read.UseVisualStyleBackColor = true;
            this.BtnMode1Read.Click += new System.EventHandler(this.BtnMode1Read_Click);
            // 
            // GrpBoxOparetionSetting
            // 
            this.GrpBoxOparetionSetting.Controls.Add(this.TxtLowCutRate);
            this.GrpBoxOparetionSetting.Controls.Add(this.CmbBoxDisplayRate);
            this.GrpBoxOparetionSetting.Controls.Add(this.CmbBoxSamplingRate);
            this.GrpBoxOparetionSetting.Controls.Add(this.panel12);
            this.GrpBoxOparetionSetting.Controls.Add(this.label26);
            this.GrpBoxOparetionSetting.Controls.Add(this.label29);
            this.GrpBoxOparetionSetting.Controls.Add(this.panel16);
            this.GrpBoxOparetionSetting.Controls.Add(this.label34);
            this.GrpBoxOparetionSetting.Controls.Add(this.panel11);
            this.GrpBoxOparetionSetting.Controls.Add(this.label28);
            this.GrpBoxOparetionSetting.Controls.Add(this.label33);
            this.GrpBoxOparetionSetting.Controls.Add(this.label35);
            this.GrpBoxOparetionSetting.Location = new System.Drawing.Point(275, 315);
            this.GrpBoxOparetionSetting.Name = "GrpBoxOparetionSetting";
            this.GrpBoxOparetionSetting.Size = new System.Drawing.Size(230, 199);
            this.GrpBoxOparetionSetting.TabIndex = 30;
            this.GrpBoxOparetionSetting.TabStop = false;
            this.GrpBoxOparetionSetting.Text = "動作設定";
            // 
            // TxtLowCutRate
            // 
            this.TxtLowCutRate.CanEmpty = false;
            this.TxtLowCutRate.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Decimal;
            this.TxtLowCutRate.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtLowCutRate.CurrencyValue = 0;
            this.TxtLowCutRate.DecimalPlace = 1;
            this.TxtLowCutRate.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtLowCutRate.Location = new System.Drawing.Point(118, 44);
            this.TxtLowCutRate.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TxtLowCutRate.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtLowCutRate.Name = "TxtLowCutRate";
            this.TxtLowCutRate.Size = new System.Drawing.Size(32, 22);
            this.TxtLowCutRate.TabIndex = 75;
            this.TxtLowCutRate.Text = "0.0";
            this.TxtLowCutRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtLowCutRate.UsedLimit = true;
            this.TxtLowCutRate.TextChanged += new System.EventHandler(this.TxtLowCutRate_TextChanged);
            this.TxtLowCutRate.Leave += new System.EventHandler(this.TxtLowCutRate_Leave);
            // 
            // CmbBoxDisplayRate
            // 
            this.CmbBoxDisplayRate.BackColor = System.Drawing.SystemColors.Window;
            this.CmbBoxDisplayRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxDisplayRate.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxDisplayRate.FormattingEnabled = true;
            this.CmbBoxDisplayRate.Items.AddRange(new object[] {
            " 10 ms",
            " 100 ms",
            " 200 ms",
            " 500 ms",
            "   1 sec",
            "   2 sec",
            "   5 sec",
            "  10 sec",
            "  20 sec",
            "  30 sec",
            "  60 sec",
            " 180 sec",
            " 300 sec",
            " 600 sec",
            " 1800 sec",
            " 3600 sec"});
            this.CmbBoxDisplayRate.Location = new System.Drawing.Point(118, 94);
            this.CmbBoxDisplayRate.Name = "CmbBoxDisplayRate";
            this.CmbBoxDisplayRate.Size = new System.Drawing.Size(91, 23);
            this.CmbBoxDisplayRate.TabIndex = 35;
            this.CmbBoxDisplayRate.SelectedIndexChanged += new System.EventHandler(this.CmbBoxDisplayRate_SelectedIndexChanged);
            // 
            // CmbBoxSamplingRate
            // 
            this.CmbBoxSamplingRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxSamplingRate.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxSamplingRate.FormattingEnabled = true;
            this.CmbBoxSamplingRate.Items.AddRange(new object[] {
            " 10 ms",
            " 100 ms",
            " 200 ms",
            " 500 ms",
            "   1 sec",
            "   2 sec",
            "   5 sec",
            "  10 sec",
            "  20 sec",
            "  30 sec",
            "  60 sec",
            " 180 sec",
            " 300 sec",
            " 600 sec",
            " 1800 sec",
            " 3600 sec"});
            this.CmbBoxSamplingRate.Location = new System.Drawing.Point(118, 69);
            this.CmbBoxSamplingRate.Name = "CmbBoxSamplingRate";
            this.CmbBoxSamplingRate.Size = new System.Drawing.Size(91, 23);
            this.CmbBoxSamplingRate.TabIndex = 34;
            this.CmbBoxSamplingRate.SelectedIndexChanged += new System.EventHandler(this.CmbBoxSamplingRate_SelectedIndexChanged);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.RdoBtnZeroSuppression_Off);
            this.panel12.Controls.Add(this.RdoBtnZeroSuppression_On);
            this.panel12.Location = new System.Drawing.Point(117, 119);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(89, 24);
            this.panel12.TabIndex = 36;
            // 
            // RdoBtnZeroSuppression_Off
            // 
            this.RdoBtnZeroSuppression_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnZeroSuppression_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnZeroSuppression_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnZeroSuppression_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnZeroSuppression_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnZeroSuppression_Off.Name = "RdoBtnZeroSuppression_Off";
            this.RdoBtnZeroSuppression_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnZeroSuppression_Off.TabIndex = 38;
            this.RdoBtnZeroSuppression_Off.TabStop = true;
            this.RdoBtnZeroSuppression_Off.Text = "OFF";
            this.RdoBtnZeroSuppression_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnZeroSuppression_Off.UseVisualStyleBackColor = false;
            this.RdoBtnZeroSuppression_Off.CheckedChanged += new System.EventHandler(this.RdoBtnZeroSuppression_Off_CheckedChanged);
            // 
            // RdoBtnZeroSuppression_On
            // 
            this.RdoBtnZeroSuppression_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnZeroSuppression_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnZeroSuppression_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnZeroSuppression_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnZeroSuppression_On.Name = "RdoBtnZeroSuppression_On";
            this.RdoBtnZeroSuppression_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnZeroSuppression_On.TabIndex = 37;
            this.RdoBtnZeroSuppression_On.TabStop = true;
            this.RdoBtnZeroSuppression_On.Text = "ON";
            this.RdoBtnZeroSuppression_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnZeroSuppression_On.UseVisualStyleBackColor = false;
            this.RdoBtnZeroSuppression_On.CheckedChanged += new System.EventHandler(this.RdoBtnZeroSuppression_On_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 125);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(75, 13);
            this.label26.TabIndex = 43;
            this.label26.Text = "ゼロサプレス：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(16, 99);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 13);
            this.label29.TabIndex = 41;
            this.label29.Text = "表示レート：";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.RdoBtnForcedZero_Off);
            this.panel16.Controls.Add(this.RdoBtnForcedZero_On);
            this.panel16.Location = new System.Drawing.Point(115, 17);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(89, 24);
            this.panel16.TabIndex = 30;
            // 
            // RdoBtnForcedZero_Off
            // 
            this.RdoBtnForcedZero_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnForcedZero_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnForcedZero_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnForcedZero_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnForcedZero_Off.Location = new System.Drawing.Point(46, 1);
            this.RdoBtnForcedZero_Off.Name = "RdoBtnForcedZero_Off";
            this.RdoBtnForcedZero_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnForcedZero_Off.TabIndex = 32;
            this.RdoBtnForcedZero_Off.TabStop = true;
            this.RdoBtnForcedZero_Off.Text = "OFF";
            this.RdoBtnForcedZero_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnForcedZero_Off.UseVisualStyleBackColor = false;
            this.RdoBtnForcedZero_Off.CheckedChanged += new System.EventHandler(this.RdoBtnForcedZero_Off_CheckedChanged);
            // 
            // RdoBtnForcedZero_On
            // 
            this.RdoBtnForcedZero_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnForcedZero_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnForcedZero_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnForcedZero_On.Location = new System.Drawing.Point(3, 1);
            this.RdoBtnForcedZero_On.Name = "RdoBtnForcedZero_On";
            this.RdoBtnForcedZero_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnForcedZero_On.TabIndex = 31;
            this.RdoBtnForcedZero_On.TabStop = true;
            this.RdoBtnForcedZero_On.Text = "ON";
            this.RdoBtnForcedZero_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnForcedZero_On.UseVisualStyleBackColor = false;
            this.RdoBtnForcedZero_On.CheckedChanged += new System.EventHandler(this.RdoBtnForcedZero_On_CheckedChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(16, 23);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 13);
            this.label34.TabIndex = 28;
            this.label34.Text = "強制ゼロ：";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.RdoBtnFixNumberDigits_Off);
            this.panel11.Controls.Add(this.RdoBtnFixNumberDigits_On);
            this.panel11.Location = new System.Drawing.Point(117, 145);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(89, 24);
            this.panel11.TabIndex = 39;
            // 
            // RdoBtnFixNumberDigits_Off
            // 
            this.RdoBtnFixNumberDigits_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnFixNumberDigits_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnFixNumberDigits_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnFixNumberDigits_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnFixNumberDigits_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnFixNumberDigits_Off.Name = "RdoBtnFixNumberDigits_Off";
            this.RdoBtnFixNumberDigits_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnFixNumberDigits_Off.TabIndex = 41;
            this.RdoBtnFixNumberDigits_Off.TabStop = true;
            this.RdoBtnFixNumberDigits_Off.Text = "OFF";
            this.RdoBtnFixNumberDigits_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnFixNumberDigits_Off.UseVisualStyleBackColor = false;
            this.RdoBtnFixNumberDigits_Off.CheckedChanged += new System.EventHandler(this.RdoBtnFixNumberDigits_Off_CheckedChanged);
            // 
            // RdoBtnFixNumberDigits_On
            // 
            this.RdoBtnFixNumberDigits_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnFixNumberDigits_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnFixNumberDigits_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnFixNumberDigits_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnFixNumberDigits_On.Name = "RdoBtnFixNumberDigits_On";
            this.RdoBtnFixNumberDigits_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnFixNumberDigits_On.TabIndex = 40;
            this.RdoBtnFixNumberDigits_On.TabStop = true;
            this.RdoBtnFixNumberDigits_On.Text = "ON";
            this.RdoBtnFixNumberDigits_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnFixNumberDigits_On.UseVisualStyleBackColor = false;
            this.RdoBtnFixNumberDigits_On.CheckedChanged += new System.EventHandler(this.RdoBtnFixNumberDigits_On_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(16, 151);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(79, 13);
            this.label28.TabIndex = 26;
            this.label28.Text = "最小桁固定：";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(16, 74);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(103, 13);
            this.label33.TabIndex = 6;
            this.label33.Text = "サンプリングレート：";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(16, 47);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(90, 13);
            this.label35.TabIndex = 2;
            this.label35.Text = "Lowカット率(%)：";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxCompare
            // 
            this.GrpBoxCompare.Controls.Add(this.TxtCompDelayTime);
            this.GrpBoxCompare.Controls.Add(this.TxtCompHystLo);
            this.GrpBoxCompare.Controls.Add(this.TxtCompHystHi);
            this.GrpBoxCompare.Controls.Add(this.TxtCompLo);
            this.GrpBoxCompare.Controls.Add(this.TxtCompHi);
            this.GrpBoxCompare.Controls.Add(this.LblLine2);
            this.GrpBoxCompare.Controls.Add(this.LblLine1);
            this.GrpBoxCompare.Controls.Add(this.label30);
            this.GrpBoxCompare.Controls.Add(this.label31);
            this.GrpBoxCompare.Controls.Add(this.LblBlink);
            this.GrpBoxCompare.Controls.Add(this.PnlBlink);
            this.GrpBoxCompare.Controls.Add(this.LblCompDelayTime);
            this.GrpBoxCompare.Controls.Add(this.PnlCompOut);
            this.GrpBoxCompare.Controls.Add(this.LblCompOut);
            this.GrpBoxCompare.Controls.Add(this.PnlCompDelay);
            this.GrpBoxCompare.Controls.Add(this.LblCompDelay);
            this.GrpBoxCompare.Controls.Add(this.PnlCompOutGo);
            this.GrpBoxCompare.Controls.Add(this.LblCompOutGo);
            this.GrpBoxCompare.Controls.Add(this.PnlCompOutLo);
            this.GrpBoxCompare.Controls.Add(this.PnlCompDirLo);
            this.GrpBoxCompare.Controls.Add(this.LblCompOutLo);
            this.GrpBoxCompare.Controls.Add(this.LblCompDirLo);
            this.GrpBoxCompare.Controls.Add(this.LblCompHystLo);
            this.GrpBoxCompare.Controls.Add(this.PnlCompOutHi);
            this.GrpBoxCompare.Controls.Add(this.PnlCompDirHi);
            this.GrpBoxCompare.Controls.Add(this.LblCompOutHi);
            this.GrpBoxCompare.Controls.Add(this.LblCompDirHi);
            this.GrpBoxCompare.Controls.Add(this.LblCompHystHi);
            this.GrpBoxCompare.Location = new System.Drawing.Point(275, 23);
            this.GrpBoxCompare.Name = "GrpBoxCompare";
            this.GrpBoxCompare.Size = new System.Drawing.Size(382, 280);
            this.GrpBoxCompare.TabIndex = 1;
            this.GrpBoxCompare.TabStop = false;
            this.GrpBoxCompare.Text = "比較値";
            // 
            // TxtCompDelayTime
            // 
            this.TxtCompDelayTime.CanEmpty = false;
            this.TxtCompDelayTime.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Decimal;
            this.TxtCompDelayTime.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtCompDelayTime.CurrencyValue = 0;
            this.TxtCompDelayTime.DecimalPlace = 2;
            this.TxtCompDelayTime.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtCompDelayTime.Location = new System.Drawing.Point(300, 175);
            this.TxtCompDelayTime.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.TxtCompDelayTime.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtCompDelayTime.Name = "TxtCompDelayTime";
            this.TxtCompDelayTime.Size = new System.Drawing.Size(48, 22);
            this.TxtCompDelayTime.TabIndex = 79;
            this.TxtCompDelayTime.Text = "00.00";
            this.TxtCompDelayTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtCompDelayTime.UsedLimit = true;
            this.TxtCompDelayTime.TextChanged += new System.EventHandler(this.TxtCompDelayTime_TextChanged);
            this.TxtCompDelayTime.Leave += new System.EventHandler(this.TxtCompDelayTime_Leave);
            // 
            // TxtCompHystLo
            // 
            this.TxtCompHystLo.AllowMinus = true;
            this.TxtCompHystLo.CanEmpty = false;
            this.TxtCompHystLo.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Decimal;
            this.TxtCompHystLo.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtCompHystLo.CurrencyValue = 0;
            this.TxtCompHystLo.DecimalPlace = 0;
            this.TxtCompHystLo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtCompHystLo.Location = new System.Drawing.Point(300, 70);
            this.TxtCompHystLo.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtCompHystLo.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtCompHystLo.Name = "TxtCompHystLo";
            this.TxtCompHystLo.Size = new System.Drawing.Size(50, 22);
            this.TxtCompHystLo.TabIndex = 78;
            this.TxtCompHystLo.Text = "0.000";
            this.TxtCompHystLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtCompHystLo.UsedLimit = true;
            this.TxtCompHystLo.TextChanged += new System.EventHandler(this.TxtCompHystLo_TextChanged);
            this.TxtCompHystLo.Leave += new System.EventHandler(this.TxtCompHystLo_Leave);
            // 
            // TxtCompHystHi
            // 
            this.TxtCompHystHi.AllowMinus = true;
            this.TxtCompHystHi.CanEmpty = false;
            this.TxtCompHystHi.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Decimal;
            this.TxtCompHystHi.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtCompHystHi.CurrencyValue = 0;
            this.TxtCompHystHi.DecimalPlace = 0;
            this.TxtCompHystHi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtCompHystHi.Location = new System.Drawing.Point(111, 70);
            this.TxtCompHystHi.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtCompHystHi.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtCompHystHi.Name = "TxtCompHystHi";
            this.TxtCompHystHi.Size = new System.Drawing.Size(50, 22);
            this.TxtCompHystHi.TabIndex = 77;
            this.TxtCompHystHi.Text = "0.000";
            this.TxtCompHystHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtCompHystHi.UsedLimit = true;
            this.TxtCompHystHi.TextChanged += new System.EventHandler(this.TxtCompHystHi_TextChanged);
            this.TxtCompHystHi.Leave += new System.EventHandler(this.TxtCompHystHi_Leave);
            // 
            // TxtCompLo
            // 
            this.TxtCompLo.AllowMinus = true;
            this.TxtCompLo.CanEmpty = false;
            this.TxtCompLo.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Decimal;
            this.TxtCompLo.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtCompLo.CurrencyValue = 0;
            this.TxtCompLo.DecimalPlace = 0;
            this.TxtCompLo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtCompLo.Location = new System.Drawing.Point(300, 18);
            this.TxtCompLo.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtCompLo.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.TxtCompLo.Name = "TxtCompLo";
            this.TxtCompLo.Size = new System.Drawing.Size(50, 22);
            this.TxtCompLo.TabIndex = 76;
            this.TxtCompLo.Text = "0.000";
            this.TxtCompLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtCompLo.UsedLimit = true;
            this.TxtCompLo.TextChanged += new System.EventHandler(this.TxtCompLo_TextChanged);
            this.TxtCompLo.Leave += new System.EventHandler(this.TxtCompLo_Leave);
            // 
            // TxtCompHi
            // 
            this.TxtCompHi.AllowMinus = true;
            this.TxtCompHi.CanEmpty = false;
            this.TxtCompHi.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Decimal;
            this.TxtCompHi.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtCompHi.CurrencyValue = 0;
            this.TxtCompHi.DecimalPlace = 0;
            this.TxtCompHi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtCompHi.Location = new System.Drawing.Point(111, 18);
            this.TxtCompHi.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtCompHi.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.TxtCompHi.Name = "TxtCompHi";
            this.TxtCompHi.Size = new System.Drawing.Size(50, 22);
            this.TxtCompHi.TabIndex = 75;
            this.TxtCompHi.Text = "-0.000";
            this.TxtCompHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtCompHi.UsedLimit = true;
            this.TxtCompHi.TextChanged += new System.EventHandler(this.TxtCompHi_TextChanged);
            this.TxtCompHi.Leave += new System.EventHandler(this.TxtCompHi_Leave);
            // 
            // LblLine2
            // 
            this.LblLine2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LblLine2.Location = new System.Drawing.Point(10, 232);
            this.LblLine2.Name = "LblLine2";
            this.LblLine2.Size = new System.Drawing.Size(361, 1);
            this.LblLine2.TabIndex = 46;
            // 
            // LblLine1
            // 
            this.LblLine1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LblLine1.Location = new System.Drawing.Point(10, 165);
            this.LblLine1.Name = "LblLine1";
            this.LblLine1.Size = new System.Drawing.Size(361, 1);
            this.LblLine1.TabIndex = 45;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(205, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(82, 13);
            this.label30.TabIndex = 42;
            this.label30.Text = "Lo の比較値：";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(16, 23);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(79, 13);
            this.label31.TabIndex = 40;
            this.label31.Text = "Hi の比較値：";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblBlink
            // 
            this.LblBlink.AutoSize = true;
            this.LblBlink.Location = new System.Drawing.Point(16, 247);
            this.LblBlink.Name = "LblBlink";
            this.LblBlink.Size = new System.Drawing.Size(77, 13);
            this.LblBlink.TabIndex = 38;
            this.LblBlink.Text = "ブリンク設定：";
            this.LblBlink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlBlink
            // 
            this.PnlBlink.Controls.Add(this.RdoBtnBlink_Off);
            this.PnlBlink.Controls.Add(this.RdoBtnBlink_On);
            this.PnlBlink.Location = new System.Drawing.Point(111, 241);
            this.PnlBlink.Name = "PnlBlink";
            this.PnlBlink.Size = new System.Drawing.Size(63, 24);
            this.PnlBlink.TabIndex = 27;
            // 
            // RdoBtnBlink_Off
            // 
            this.RdoBtnBlink_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnBlink_Off.AutoSize = true;
            this.RdoBtnBlink_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnBlink_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnBlink_Off.Location = new System.Drawing.Point(33, 1);
            this.RdoBtnBlink_Off.Name = "RdoBtnBlink_Off";
            this.RdoBtnBlink_Off.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnBlink_Off.TabIndex = 29;
            this.RdoBtnBlink_Off.TabStop = true;
            this.RdoBtnBlink_Off.Text = "0";
            this.RdoBtnBlink_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnBlink_Off.UseVisualStyleBackColor = false;
            this.RdoBtnBlink_Off.CheckedChanged += new System.EventHandler(this.RdoBtnBlink_Off_CheckedChanged);
            // 
            // RdoBtnBlink_On
            // 
            this.RdoBtnBlink_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnBlink_On.AutoSize = true;
            this.RdoBtnBlink_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnBlink_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnBlink_On.Location = new System.Drawing.Point(4, 1);
            this.RdoBtnBlink_On.Name = "RdoBtnBlink_On";
            this.RdoBtnBlink_On.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnBlink_On.TabIndex = 28;
            this.RdoBtnBlink_On.TabStop = true;
            this.RdoBtnBlink_On.Text = "1";
            this.RdoBtnBlink_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnBlink_On.UseVisualStyleBackColor = false;
            this.RdoBtnBlink_On.CheckedChanged += new System.EventHandler(this.RdoBtnBlink_On_CheckedChanged);
            // 
            // LblCompDelayTime
            // 
            this.LblCompDelayTime.AutoSize = true;
            this.LblCompDelayTime.Location = new System.Drawing.Point(211, 180);
            this.LblCompDelayTime.Name = "LblCompDelayTime";
            this.LblCompDelayTime.Size = new System.Drawing.Size(87, 13);
            this.LblCompDelayTime.TabIndex = 36;
            this.LblCompDelayTime.Text = "遅延時間(秒)：";
            this.LblCompDelayTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlCompOut
            // 
            this.PnlCompOut.Controls.Add(this.RdoBtnCompOut_Off);
            this.PnlCompOut.Controls.Add(this.RdoBtnCompOut_On);
            this.PnlCompOut.Location = new System.Drawing.Point(111, 200);
            this.PnlCompOut.Name = "PnlCompOut";
            this.PnlCompOut.Size = new System.Drawing.Size(89, 24);
            this.PnlCompOut.TabIndex = 24;
            // 
            // RdoBtnCompOut_Off
            // 
            this.RdoBtnCompOut_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOut_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOut_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOut_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOut_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnCompOut_Off.Name = "RdoBtnCompOut_Off";
            this.RdoBtnCompOut_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnCompOut_Off.TabIndex = 26;
            this.RdoBtnCompOut_Off.TabStop = true;
            this.RdoBtnCompOut_Off.Text = "OFF";
            this.RdoBtnCompOut_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOut_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompOut_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompOut_Off_CheckedChanged);
            // 
            // RdoBtnCompOut_On
            // 
            this.RdoBtnCompOut_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOut_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOut_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOut_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnCompOut_On.Name = "RdoBtnCompOut_On";
            this.RdoBtnCompOut_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnCompOut_On.TabIndex = 25;
            this.RdoBtnCompOut_On.TabStop = true;
            this.RdoBtnCompOut_On.Text = "ON";
            this.RdoBtnCompOut_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOut_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompOut_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompOut_On_CheckedChanged);
            // 
            // LblCompOut
            // 
            this.LblCompOut.AutoSize = true;
            this.LblCompOut.Location = new System.Drawing.Point(16, 204);
            this.LblCompOut.Name = "LblCompOut";
            this.LblCompOut.Size = new System.Drawing.Size(92, 13);
            this.LblCompOut.TabIndex = 28;
            this.LblCompOut.Text = "比較出力設定：";
            this.LblCompOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlCompDelay
            // 
            this.PnlCompDelay.Controls.Add(this.RdoBtnCompDelay_On);
            this.PnlCompDelay.Controls.Add(this.RdoBtnCompDelay_Off);
            this.PnlCompDelay.Location = new System.Drawing.Point(111, 174);
            this.PnlCompDelay.Name = "PnlCompDelay";
            this.PnlCompDelay.Size = new System.Drawing.Size(89, 24);
            this.PnlCompDelay.TabIndex = 20;
            // 
            // RdoBtnCompDelay_On
            // 
            this.RdoBtnCompDelay_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompDelay_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompDelay_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompDelay_On.Location = new System.Drawing.Point(3, 1);
            this.RdoBtnCompDelay_On.Name = "RdoBtnCompDelay_On";
            this.RdoBtnCompDelay_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnCompDelay_On.TabIndex = 21;
            this.RdoBtnCompDelay_On.TabStop = true;
            this.RdoBtnCompDelay_On.Text = "ON";
            this.RdoBtnCompDelay_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDelay_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompDelay_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompDelay_On_CheckedChanged);
            // 
            // RdoBtnCompDelay_Off
            // 
            this.RdoBtnCompDelay_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompDelay_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompDelay_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDelay_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompDelay_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnCompDelay_Off.Name = "RdoBtnCompDelay_Off";
            this.RdoBtnCompDelay_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnCompDelay_Off.TabIndex = 22;
            this.RdoBtnCompDelay_Off.TabStop = true;
            this.RdoBtnCompDelay_Off.Text = "OFF";
            this.RdoBtnCompDelay_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDelay_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompDelay_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompDelay_Off_CheckedChanged);
            // 
            // LblCompDelay
            // 
            this.LblCompDelay.AutoSize = true;
            this.LblCompDelay.Location = new System.Drawing.Point(16, 180);
            this.LblCompDelay.Name = "LblCompDelay";
            this.LblCompDelay.Size = new System.Drawing.Size(79, 13);
            this.LblCompDelay.TabIndex = 26;
            this.LblCompDelay.Text = "比較値遅延：";
            this.LblCompDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlCompOutGo
            // 
            this.PnlCompOutGo.Controls.Add(this.RdoBtnCompOutGo_Off);
            this.PnlCompOutGo.Controls.Add(this.RdoBtnCompOutGo_On);
            this.PnlCompOutGo.Location = new System.Drawing.Point(111, 132);
            this.PnlCompOutGo.Name = "PnlCompOutGo";
            this.PnlCompOutGo.Size = new System.Drawing.Size(63, 24);
            this.PnlCompOutGo.TabIndex = 17;
            // 
            // RdoBtnCompOutGo_Off
            // 
            this.RdoBtnCompOutGo_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOutGo_Off.AutoSize = true;
            this.RdoBtnCompOutGo_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOutGo_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOutGo_Off.Location = new System.Drawing.Point(33, 1);
            this.RdoBtnCompOutGo_Off.Name = "RdoBtnCompOutGo_Off";
            this.RdoBtnCompOutGo_Off.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompOutGo_Off.TabIndex = 19;
            this.RdoBtnCompOutGo_Off.TabStop = true;
            this.RdoBtnCompOutGo_Off.Text = "0";
            this.RdoBtnCompOutGo_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOutGo_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompOutGo_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompOutGo_Off_CheckedChanged);
            // 
            // RdoBtnCompOutGo_On
            // 
            this.RdoBtnCompOutGo_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOutGo_On.AutoSize = true;
            this.RdoBtnCompOutGo_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOutGo_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOutGo_On.Location = new System.Drawing.Point(4, 1);
            this.RdoBtnCompOutGo_On.Name = "RdoBtnCompOutGo_On";
            this.RdoBtnCompOutGo_On.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompOutGo_On.TabIndex = 18;
            this.RdoBtnCompOutGo_On.TabStop = true;
            this.RdoBtnCompOutGo_On.Text = "1";
            this.RdoBtnCompOutGo_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOutGo_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompOutGo_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompOutGo_On_CheckedChanged);
            // 
            // LblCompOutGo
            // 
            this.LblCompOutGo.AutoSize = true;
            this.LblCompOutGo.Location = new System.Drawing.Point(16, 138);
            this.LblCompOutGo.Name = "LblCompOutGo";
            this.LblCompOutGo.Size = new System.Drawing.Size(97, 13);
            this.LblCompOutGo.TabIndex = 34;
            this.LblCompOutGo.Text = "Go の出力論理：";
            this.LblCompOutGo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlCompOutLo
            // 
            this.PnlCompOutLo.Controls.Add(this.RdoBtnCompOutLo_Off);
            this.PnlCompOutLo.Controls.Add(this.RdoBtnCompOutLo_On);
            this.PnlCompOutLo.Location = new System.Drawing.Point(300, 94);
            this.PnlCompOutLo.Name = "PnlCompOutLo";
            this.PnlCompOutLo.Size = new System.Drawing.Size(63, 24);
            this.PnlCompOutLo.TabIndex = 14;
            // 
            // RdoBtnCompOutLo_Off
            // 
            this.RdoBtnCompOutLo_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOutLo_Off.AutoSize = true;
            this.RdoBtnCompOutLo_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOutLo_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOutLo_Off.Location = new System.Drawing.Point(33, 1);
            this.RdoBtnCompOutLo_Off.Name = "RdoBtnCompOutLo_Off";
            this.RdoBtnCompOutLo_Off.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompOutLo_Off.TabIndex = 16;
            this.RdoBtnCompOutLo_Off.TabStop = true;
            this.RdoBtnCompOutLo_Off.Text = "0";
            this.RdoBtnCompOutLo_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOutLo_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompOutLo_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompOutLo_Off_CheckedChanged);
            // 
            // RdoBtnCompOutLo_On
            // 
            this.RdoBtnCompOutLo_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOutLo_On.AutoSize = true;
            this.RdoBtnCompOutLo_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOutLo_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOutLo_On.Location = new System.Drawing.Point(4, 1);
            this.RdoBtnCompOutLo_On.Name = "RdoBtnCompOutLo_On";
            this.RdoBtnCompOutLo_On.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompOutLo_On.TabIndex = 15;
            this.RdoBtnCompOutLo_On.TabStop = true;
            this.RdoBtnCompOutLo_On.Text = "1";
            this.RdoBtnCompOutLo_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOutLo_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompOutLo_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompOutLo_On_CheckedChanged);
            // 
            // PnlCompDirLo
            // 
            this.PnlCompDirLo.Controls.Add(this.RdoBtnCompDirLo_Off);
            this.PnlCompDirLo.Controls.Add(this.RdoBtnCompDirLo_On);
            this.PnlCompDirLo.Location = new System.Drawing.Point(300, 44);
            this.PnlCompDirLo.Name = "PnlCompDirLo";
            this.PnlCompDirLo.Size = new System.Drawing.Size(63, 24);
            this.PnlCompDirLo.TabIndex = 10;
            // 
            // RdoBtnCompDirLo_Off
            // 
            this.RdoBtnCompDirLo_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompDirLo_Off.AutoSize = true;
            this.RdoBtnCompDirLo_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompDirLo_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompDirLo_Off.Location = new System.Drawing.Point(33, 1);
            this.RdoBtnCompDirLo_Off.Name = "RdoBtnCompDirLo_Off";
            this.RdoBtnCompDirLo_Off.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompDirLo_Off.TabIndex = 12;
            this.RdoBtnCompDirLo_Off.TabStop = true;
            this.RdoBtnCompDirLo_Off.Text = "L";
            this.RdoBtnCompDirLo_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDirLo_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompDirLo_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompDirLo_Off_CheckedChanged);
            // 
            // RdoBtnCompDirLo_On
            // 
            this.RdoBtnCompDirLo_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompDirLo_On.AutoSize = true;
            this.RdoBtnCompDirLo_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompDirLo_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompDirLo_On.Location = new System.Drawing.Point(4, 1);
            this.RdoBtnCompDirLo_On.Name = "RdoBtnCompDirLo_On";
            this.RdoBtnCompDirLo_On.Size = new System.Drawing.Size(25, 23);
            this.RdoBtnCompDirLo_On.TabIndex = 11;
            this.RdoBtnCompDirLo_On.TabStop = true;
            this.RdoBtnCompDirLo_On.Text = "H";
            this.RdoBtnCompDirLo_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDirLo_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompDirLo_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompDirLo_On_CheckedChanged);
            // 
            // LblCompOutLo
            // 
            this.LblCompOutLo.AutoSize = true;
            this.LblCompOutLo.Location = new System.Drawing.Point(205, 100);
            this.LblCompOutLo.Name = "LblCompOutLo";
            this.LblCompOutLo.Size = new System.Drawing.Size(95, 13);
            this.LblCompOutLo.TabIndex = 29;
            this.LblCompOutLo.Text = "Lo の出力論理：";
            this.LblCompOutLo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCompDirLo
            // 
            this.LblCompDirLo.AutoSize = true;
            this.LblCompDirLo.Location = new System.Drawing.Point(205, 49);
            this.LblCompDirLo.Name = "LblCompDirLo";
            this.LblCompDirLo.Size = new System.Drawing.Size(69, 13);
            this.LblCompDirLo.TabIndex = 28;
            this.LblCompDirLo.Text = "Lo の方向：";
            this.LblCompDirLo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCompHystLo
            // 
            this.LblCompHystLo.AutoSize = true;
            this.LblCompHystLo.Location = new System.Drawing.Point(205, 73);
            this.LblCompHystLo.Name = "LblCompHystLo";
            this.LblCompHystLo.Size = new System.Drawing.Size(100, 13);
            this.LblCompHystLo.TabIndex = 27;
            this.LblCompHystLo.Text = "Lo のヒステリシス：";
            this.LblCompHystLo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlCompOutHi
            // 
            this.PnlCompOutHi.Controls.Add(this.RdoBtnCompOutHi_Off);
            this.PnlCompOutHi.Controls.Add(this.RdoBtnCompOutHi_On);
            this.PnlCompOutHi.Location = new System.Drawing.Point(111, 94);
            this.PnlCompOutHi.Name = "PnlCompOutHi";
            this.PnlCompOutHi.Size = new System.Drawing.Size(63, 24);
            this.PnlCompOutHi.TabIndex = 6;
            // 
            // RdoBtnCompOutHi_Off
            // 
            this.RdoBtnCompOutHi_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOutHi_Off.AutoSize = true;
            this.RdoBtnCompOutHi_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOutHi_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOutHi_Off.Location = new System.Drawing.Point(33, 1);
            this.RdoBtnCompOutHi_Off.Name = "RdoBtnCompOutHi_Off";
            this.RdoBtnCompOutHi_Off.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompOutHi_Off.TabIndex = 8;
            this.RdoBtnCompOutHi_Off.TabStop = true;
            this.RdoBtnCompOutHi_Off.Text = "0";
            this.RdoBtnCompOutHi_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOutHi_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompOutHi_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompOutHi_Off_CheckedChanged);
            // 
            // RdoBtnCompOutHi_On
            // 
            this.RdoBtnCompOutHi_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOutHi_On.AutoSize = true;
            this.RdoBtnCompOutHi_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOutHi_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOutHi_On.Location = new System.Drawing.Point(4, 1);
            this.RdoBtnCompOutHi_On.Name = "RdoBtnCompOutHi_On";
            this.RdoBtnCompOutHi_On.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompOutHi_On.TabIndex = 7;
            this.RdoBtnCompOutHi_On.TabStop = true;
            this.RdoBtnCompOutHi_On.Text = "1";
            this.RdoBtnCompOutHi_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOutHi_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompOutHi_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompOutHi_On_CheckedChanged);
            // 
            // PnlCompDirHi
            // 
            this.PnlCompDirHi.Controls.Add(this.RdoBtnCompDirHi_Off);
            this.PnlCompDirHi.Controls.Add(this.RdoBtnCompDirHi_On);
            this.PnlCompDirHi.Location = new System.Drawing.Point(111, 44);
            this.PnlCompDirHi.Name = "PnlCompDirHi";
            this.PnlCompDirHi.Size = new System.Drawing.Size(63, 24);
            this.PnlCompDirHi.TabIndex = 2;
            // 
            // RdoBtnCompDirHi_Off
            // 
            this.RdoBtnCompDirHi_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompDirHi_Off.AutoSize = true;
            this.RdoBtnCompDirHi_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompDirHi_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompDirHi_Off.Location = new System.Drawing.Point(33, 1);
            this.RdoBtnCompDirHi_Off.Name = "RdoBtnCompDirHi_Off";
            this.RdoBtnCompDirHi_Off.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompDirHi_Off.TabIndex = 4;
            this.RdoBtnCompDirHi_Off.TabStop = true;
            this.RdoBtnCompDirHi_Off.Text = "L";
            this.RdoBtnCompDirHi_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDirHi_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompDirHi_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompDirHi_Off_CheckedChanged);
            // 
            // RdoBtnCompDirHi_On
            // 
            this.RdoBtnCompDirHi_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompDirHi_On.AutoSize = true;
            this.RdoBtnCompDirHi_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompDirHi_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompDirHi_On.Location = new System.Drawing.Point(4, 1);
            this.RdoBtnCompDirHi_On.Name = "RdoBtnCompDirHi_On";
            this.RdoBtnCompDirHi_On.Size = new System.Drawing.Size(25, 23);
            this.RdoBtnCompDirHi_On.TabIndex = 3;
            this.RdoBtnCompDirHi_On.TabStop = true;
            this.RdoBtnCompDirHi_On.Text = "H";
            this.RdoBtnCompDirHi_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDirHi_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompDirHi_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompDirHi_On_CheckedChanged);
            // 
            // LblCompOutHi
            // 
            this.LblCompOutHi.AutoSize = true;
            this.LblCompOutHi.Location = new System.Drawing.Point(16, 100);
            this.LblCompOutHi.Name = "LblCompOutHi";
            this.LblCompOutHi.Size = new System.Drawing.Size(92, 13);
            this.LblCompOutHi.TabIndex = 6;
            this.LblCompOutHi.Text = "Hi の出力論理：";
            this.LblCompOutHi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCompDirHi
            // 
            this.LblCompDirHi.AutoSize = true;
            this.LblCompDirHi.Location = new System.Drawing.Point(16, 49);
            this.LblCompDirHi.Name = "LblCompDirHi";
            this.LblCompDirHi.Size = new System.Drawing.Size(66, 13);
            this.LblCompDirHi.TabIndex = 4;
            this.LblCompDirHi.Text = "Hi の方向：";
            this.LblCompDirHi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCompHystHi
            // 
            this.LblCompHystHi.AutoSize = true;
            this.LblCompHystHi.Location = new System.Drawing.Point(16, 73);
            this.LblCompHystHi.Name = "LblCompHystHi";
            this.LblCompHystHi.Size = new System.Drawing.Size(97, 13);
            this.LblCompHystHi.TabIndex = 2;
            this.LblCompHystHi.Text = "Hi のヒステリシス：";
            this.LblCompHystHi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxUnit
            // 
            this.GrpBoxUnit.Controls.Add(this.CmbBoxUnit);
            this.GrpBoxUnit.Controls.Add(this.TxtKnPipingRadius);
            this.GrpBoxUnit.Controls.Add(this.CmbBoxDecimalpoint);
            this.GrpBoxUnit.Controls.Add(this.LblKnPipingRadius);
            this.GrpBoxUnit.Controls.Add(this.label22);
            this.GrpBoxUnit.Controls.Add(this.label24);
            this.GrpBoxUnit.Location = new System.Drawing.Point(24, 23);
            this.GrpBoxUnit.Name = "GrpBoxUnit";
            this.GrpBoxUnit.Size = new System.Drawing.Size(235, 104);
            this.GrpBoxUnit.TabIndex = 50;
            this.GrpBoxUnit.TabStop = false;
            this.GrpBoxUnit.Text = "単位";
            // 
            // CmbBoxUnit
            // 
            this.CmbBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxUnit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxUnit.FormattingEnabled = true;
            this.CmbBoxUnit.ItemHeight = 15;
            this.CmbBoxUnit.Items.AddRange(new object[] {
            "Pa",
            "KPa",
            "MPa",
            "PSI",
            "kPSI",
            "kN",
            "N",
            "mmHG",
            "kmmHG",
            "kgf/cm2"});
            this.CmbBoxUnit.Location = new System.Drawing.Point(108, 20);
            this.CmbBoxUnit.Name = "CmbBoxUnit";
            this.CmbBoxUnit.Size = new System.Drawing.Size(99, 23);
            this.CmbBoxUnit.TabIndex = 50;
            this.CmbBoxUnit.SelectedIndexChanged += new System.EventHandler(this.CmbBoxUnit_SelectedIndexChanged);
            // 
            // TxtKnPipingRadius
            // 
            this.TxtKnPipingRadius.CanEmpty = false;
            this.TxtKnPipingRadius.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Decimal;
            this.TxtKnPipingRadius.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtKnPipingRadius.CurrencyValue = 0;
            this.TxtKnPipingRadius.DecimalPlace = 2;
            this.TxtKnPipingRadius.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtKnPipingRadius.Location = new System.Drawing.Point(142, 70);
            this.TxtKnPipingRadius.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.TxtKnPipingRadius.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtKnPipingRadius.Name = "TxtKnPipingRadius";
            this.TxtKnPipingRadius.Size = new System.Drawing.Size(47, 22);
            this.TxtKnPipingRadius.TabIndex = 73;
            this.TxtKnPipingRadius.Text = "00.00";
            this.TxtKnPipingRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtKnPipingRadius.UsedLimit = true;
            this.TxtKnPipingRadius.TextChanged += new System.EventHandler(this.TxtKnPipingRadius_TextChanged);
            this.TxtKnPipingRadius.Leave += new System.EventHandler(this.TxtKnPipingRadius_Leave);
            // 
            // CmbBoxDecimalpoint
            // 
            this.CmbBoxDecimalpoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxDecimalpoint.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxDecimalpoint.FormattingEnabled = true;
            this.CmbBoxDecimalpoint.ItemHeight = 15;
            this.CmbBoxDecimalpoint.Items.AddRange(new object[] {
            "9999",
            "9.999",
            "99.99",
            "999.9"});
            this.CmbBoxDecimalpoint.Location = new System.Drawing.Point(108, 45);
            this.CmbBoxDecimalpoint.Name = "CmbBoxDecimalpoint";
            this.CmbBoxDecimalpoint.Size = new System.Drawing.Size(66, 23);
            this.CmbBoxDecimalpoint.TabIndex = 51;
            this.CmbBoxDecimalpoint.SelectedIndexChanged += new System.EventHandler(this.CmbBoxDecimalpoint_SelectedIndexChanged);
            // 
            // LblKnPipingRadius
            // 
            this.LblKnPipingRadius.AutoSize = true;
            this.LblKnPipingRadius.Location = new System.Drawing.Point(16, 75);
            this.LblKnPipingRadius.Name = "LblKnPipingRadius";
            this.LblKnPipingRadius.Size = new System.Drawing.Size(125, 13);
            this.LblKnPipingRadius.TabIndex = 6;
            this.LblKnPipingRadius.Text = " kN用配管半径(mm)：";
            this.LblKnPipingRadius.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "小数点位置：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(16, 25);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = "単位：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxUserScale
            // 
            this.GrpBoxUserScale.Controls.Add(this.CmbBoxUUnit);
            this.GrpBoxUserScale.Controls.Add(this.TxtScaleMainus);
            this.GrpBoxUserScale.Controls.Add(this.TxtScaleFull);
            this.GrpBoxUserScale.Controls.Add(this.TxtScaleZero);
            this.GrpBoxUserScale.Controls.Add(this.CmbBoxUDecimalpoint);
            this.GrpBoxUserScale.Controls.Add(this.panel3);
            this.GrpBoxUserScale.Controls.Add(this.LblSelctCompoundGauge);
            this.GrpBoxUserScale.Controls.Add(this.label10);
            this.GrpBoxUserScale.Controls.Add(this.label6);
            this.GrpBoxUserScale.Controls.Add(this.label2);
            this.GrpBoxUserScale.Controls.Add(this.label4);
            this.GrpBoxUserScale.Controls.Add(this.label3);
            this.GrpBoxUserScale.Controls.Add(this.label1);
            this.GrpBoxUserScale.Controls.Add(this.label8);
            this.GrpBoxUserScale.Location = new System.Drawing.Point(24, 136);
            this.GrpBoxUserScale.Name = "GrpBoxUserScale";
            this.GrpBoxUserScale.Size = new System.Drawing.Size(235, 219);
            this.GrpBoxUserScale.TabIndex = 0;
            this.GrpBoxUserScale.TabStop = false;
            this.GrpBoxUserScale.Text = "ユーザースケール";
            // 
            // CmbBoxUUnit
            // 
            this.CmbBoxUUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxUUnit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxUUnit.FormattingEnabled = true;
            this.CmbBoxUUnit.ItemHeight = 15;
            this.CmbBoxUUnit.Items.AddRange(new object[] {
            "Pa",
            "KPa",
            "MPa",
            "kN",
            "N",
            "無し"});
            this.CmbBoxUUnit.Location = new System.Drawing.Point(115, 158);
            this.CmbBoxUUnit.Name = "CmbBoxUUnit";
            this.CmbBoxUUnit.Size = new System.Drawing.Size(99, 23);
            this.CmbBoxUUnit.TabIndex = 88;
            this.CmbBoxUUnit.SelectedIndexChanged += new System.EventHandler(this.CmbBoxUUnit_SelectedIndexChanged);
            // 
            // TxtScaleMainus
            // 
            this.TxtScaleMainus.AllowMinus = true;
            this.TxtScaleMainus.CanEmpty = false;
            this.TxtScaleMainus.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Decimal;
            this.TxtScaleMainus.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtScaleMainus.CurrencyValue = 0;
            this.TxtScaleMainus.DecimalPlace = 0;
            this.TxtScaleMainus.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtScaleMainus.Location = new System.Drawing.Point(115, 130);
            this.TxtScaleMainus.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtScaleMainus.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.TxtScaleMainus.Name = "TxtScaleMainus";
            this.TxtScaleMainus.Size = new System.Drawing.Size(50, 22);
            this.TxtScaleMainus.TabIndex = 87;
            this.TxtScaleMainus.Text = "-0000";
            this.TxtScaleMainus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtScaleMainus.UsedLimit = true;
            this.TxtScaleMainus.TextChanged += new System.EventHandler(this.TxtScaleMainus_TextChanged);
            this.TxtScaleMainus.Leave += new System.EventHandler(this.TxtScaleMainus_Leave);
            // 
            // TxtScaleFull
            // 
            this.TxtScaleFull.CanEmpty = false;
            this.TxtScaleFull.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Decimal;
            this.TxtScaleFull.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtScaleFull.CurrencyValue = 0;
            this.TxtScaleFull.DecimalPlace = 0;
            this.TxtScaleFull.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtScaleFull.Location = new System.Drawing.Point(115, 102);
            this.TxtScaleFull.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtScaleFull.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtScaleFull.Name = "TxtScaleFull";
            this.TxtScaleFull.Size = new System.Drawing.Size(50, 22);
            this.TxtScaleFull.TabIndex = 86;
            this.TxtScaleFull.Text = "0000";
            this.TxtScaleFull.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtScaleFull.UsedLimit = true;
            this.TxtScaleFull.TextChanged += new System.EventHandler(this.TxtScaleFull_TextChanged);
            this.TxtScaleFull.Leave += new System.EventHandler(this.TxtScaleFull_Leave);
            // 
            // TxtScaleZero
            // 
            this.TxtScaleZero.AllowMinus = true;
            this.TxtScaleZero.CanEmpty = false;
            this.TxtScaleZero.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Decimal;
            this.TxtScaleZero.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtScaleZero.CurrencyValue = 0;
            this.TxtScaleZero.DecimalPlace = 0;
            this.TxtScaleZero.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtScaleZero.Location = new System.Drawing.Point(115, 74);
            this.TxtScaleZero.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtScaleZero.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.TxtScaleZero.Name = "TxtScaleZero";
            this.TxtScaleZero.Size = new System.Drawing.Size(50, 22);
            this.TxtScaleZero.TabIndex = 75;
            this.TxtScaleZero.Text = "0000";
            this.TxtScaleZero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtScaleZero.UsedLimit = true;
            this.TxtScaleZero.TextChanged += new System.EventHandler(this.TxtScaleZero_TextChanged);
            this.TxtScaleZero.Leave += new System.EventHandler(this.TxtScaleZero_Leave);
            // 
            // CmbBoxUDecimalpoint
            // 
            this.CmbBoxUDecimalpoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxUDecimalpoint.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxUDecimalpoint.FormattingEnabled = true;
            this.CmbBoxUDecimalpoint.Items.AddRange(new object[] {
            "9999",
            "9.999",
            "99.99",
            "999.9"});
            this.CmbBoxUDecimalpoint.Location = new System.Drawing.Point(115, 46);
            this.CmbBoxUDecimalpoint.Name = "CmbBoxUDecimalpoint";
            this.CmbBoxUDecimalpoint.Size = new System.Drawing.Size(66, 23);
            this.CmbBoxUDecimalpoint.TabIndex = 85;
            this.CmbBoxUDecimalpoint.SelectedIndexChanged += new System.EventHandler(this.CmbBoxUDecimalpoint_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.RdoBtnUserScale_Off);
            this.panel3.Controls.Add(this.RdoBtnUserScale_On);
            this.panel3.Location = new System.Drawing.Point(115, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(88, 24);
            this.panel3.TabIndex = 54;
            // 
            // RdoBtnUserScale_Off
            // 
            this.RdoBtnUserScale_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnUserScale_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnUserScale_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnUserScale_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnUserScale_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnUserScale_Off.Name = "RdoBtnUserScale_Off";
            this.RdoBtnUserScale_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnUserScale_Off.TabIndex = 55;
            this.RdoBtnUserScale_Off.TabStop = true;
            this.RdoBtnUserScale_Off.Text = "OFF";
            this.RdoBtnUserScale_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnUserScale_Off.UseVisualStyleBackColor = false;
            this.RdoBtnUserScale_Off.CheckedChanged += new System.EventHandler(this.RdoBtnUserScale_Off_CheckedChanged);
            // 
            // RdoBtnUserScale_On
            // 
            this.RdoBtnUserScale_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnUserScale_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnUserScale_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnUserScale_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnUserScale_On.Name = "RdoBtnUserScale_On";
            this.RdoBtnUserScale_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnUserScale_On.TabIndex = 54;
            this.RdoBtnUserScale_On.TabStop = true;
            this.RdoBtnUserScale_On.Text = "ON";
            this.RdoBtnUserScale_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnUserScale_On.UseVisualStyleBackColor = false;
            this.RdoBtnUserScale_On.CheckedChanged += new System.EventHandler(this.RdoBtnUserScale_On_CheckedChanged);
            // 
            // LblSelctCompoundGauge
            // 
            this.LblSelctCompoundGauge.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblSelctCompoundGauge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblSelctCompoundGauge.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblSelctCompoundGauge.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblSelctCompoundGauge.Location = new System.Drawing.Point(115, 188);
            this.LblSelctCompoundGauge.Name = "LblSelctCompoundGauge";
            this.LblSelctCompoundGauge.Size = new System.Drawing.Size(80, 17);
            this.LblSelctCompoundGauge.TabIndex = 17;
            this.LblSelctCompoundGauge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 191);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "圧力種別：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "マイナススケール：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "フルスケール：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "ゼロスケール：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "小数点位置：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "ユーザースケール：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 163);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "表示単位：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabMode2
            // 
            this.tabMode2.BackColor = System.Drawing.SystemColors.Control;
            this.tabMode2.Controls.Add(this.GrpBoxIVSetting);
            this.tabMode2.Controls.Add(this.BtnMode2Write);
            this.tabMode2.Controls.Add(this.BtnMode2Read);
            this.tabMode2.Controls.Add(this.GrpBoxCaribrationSetting);
            this.tabMode2.Controls.Add(this.GrpBoxScaleSetting);
            this.tabMode2.Controls.Add(this.GrpBoxBackLight);
            this.tabMode2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabMode2.Location = new System.Drawing.Point(4, 23);
            this.tabMode2.Name = "tabMode2";
            this.tabMode2.Padding = new System.Windows.Forms.Padding(3);
            this.tabMode2.Size = new System.Drawing.Size(801, 588);
            this.tabMode2.TabIndex = 1;
            this.tabMode2.Text = "Mode2 設定";
            // 
            // GrpBoxIVSetting
            // 
            this.GrpBoxIVSetting.Controls.Add(this.panel1);
            this.GrpBoxIVSetting.Controls.Add(this.label12);
            this.GrpBoxIVSetting.Location = new System.Drawing.Point(24, 84);
            this.GrpBoxIVSetting.Name = "GrpBoxIVSetting";
            this.GrpBoxIVSetting.Size = new System.Drawing.Size(277, 55);
            this.GrpBoxIVSetting.TabIndex = 81;
            this.GrpBoxIVSetting.TabStop = false;
            this.GrpBoxIVSetting.Text = "IV入力設定";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RdoBtnSelect_InputVolt);
            this.panel1.Controls.Add(this.RdoBtnSelect_InputCurrent);
            this.panel1.Location = new System.Drawing.Point(105, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(89, 24);
            this.panel1.TabIndex = 82;
            // 
            // RdoBtnSelect_InputVolt
            // 
            this.RdoBtnSelect_InputVolt.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnSelect_InputVolt.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnSelect_InputVolt.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnSelect_InputVolt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnSelect_InputVolt.Location = new System.Drawing.Point(3, 1);
            this.RdoBtnSelect_InputVolt.Name = "RdoBtnSelect_InputVolt";
            this.RdoBtnSelect_InputVolt.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnSelect_InputVolt.TabIndex = 83;
            this.RdoBtnSelect_InputVolt.TabStop = true;
            this.RdoBtnSelect_InputVolt.Text = "V";
            this.RdoBtnSelect_InputVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnSelect_InputVolt.UseVisualStyleBackColor = false;
            // 
            // RdoBtnSelect_InputCurrent
            // 
            this.RdoBtnSelect_InputCurrent.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnSelect_InputCurrent.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnSelect_InputCurrent.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnSelect_InputCurrent.Location = new System.Drawing.Point(46, 1);
            this.RdoBtnSelect_InputCurrent.Name = "RdoBtnSelect_InputCurrent";
            this.RdoBtnSelect_InputCurrent.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnSelect_InputCurrent.TabIndex = 82;
            this.RdoBtnSelect_InputCurrent.TabStop = true;
            this.RdoBtnSelect_InputCurrent.Text = "I";
            this.RdoBtnSelect_InputCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnSelect_InputCurrent.UseVisualStyleBackColor = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "IV入力設定：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnMode2Write
            // 
            this.BtnMode2Write.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnMode2Write.Location = new System.Drawing.Point(671, 538);
            this.BtnMode2Write.Name = "BtnMode2Write";
            this.BtnMode2Write.Size = new System.Drawing.Size(111, 35);
            this.BtnMode2Write.TabIndex = 111;
            this.BtnMode2Write.Text = "設定保存";
            this.BtnMode2Write.UseVisualStyleBackColor = true;
            // 
            // BtnMode2Read
            // 
            this.BtnMode2Read.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnMode2Read.Location = new System.Drawing.Point(671, 27);
            this.BtnMode2Read.Name = "BtnMode2Read";
            this.BtnMode2Read.Size = new System.Drawing.Size(111, 35);
            this.BtnMode2Read.TabIndex = 110;
            this.BtnMode2Read.Text = "最新データ取得";
            this.BtnMode2Read.UseVisualStyleBackColor = true;
            // 
            // GrpBoxCaribrationSetting
            // 
            this.GrpBoxCaribrationSetting.Controls.Add(this.BtnReadCarbMinus);
            this.GrpBoxCaribrationSetting.Controls.Add(this.BtnReadCarbZero);
            this.GrpBoxCaribrationSetting.Controls.Add(this.BtnReadCarbFull);
            this.GrpBoxCaribrationSetting.Controls.Add(this.LblNewCarbMinus);
            this.GrpBoxCaribrationSetting.Controls.Add(this.LblNewCarbZero);
            this.GrpBoxCaribrationSetting.Controls.Add(this.LblNewCarbFull);
            this.GrpBoxCaribrationSetting.Controls.Add(this.LblCarbMinus);
            this.GrpBoxCaribrationSetting.Controls.Add(this.LblCarbZero);
            this.GrpBoxCaribrationSetting.Controls.Add(this.LblCarbFull);
            this.GrpBoxCaribrationSetting.Controls.Add(this.label13);
            this.GrpBoxCaribrationSetting.Controls.Add(this.label11);
            this.GrpBoxCaribrationSetting.Controls.Add(this.panel13);
            this.GrpBoxCaribrationSetting.Controls.Add(this.label40);
            this.GrpBoxCaribrationSetting.Controls.Add(this.label59);
            this.GrpBoxCaribrationSetting.Controls.Add(this.label61);
            this.GrpBoxCaribrationSetting.Controls.Add(this.label62);
            this.GrpBoxCaribrationSetting.Location = new System.Drawing.Point(24, 299);
            this.GrpBoxCaribrationSetting.Name = "GrpBoxCaribrationSetting";
            this.GrpBoxCaribrationSetting.Size = new System.Drawing.Size(310, 159);
            this.GrpBoxCaribrationSetting.TabIndex = 52;
            this.GrpBoxCaribrationSetting.TabStop = false;
            this.GrpBoxCaribrationSetting.Text = "キャリブレーション設定";
            // 
            // BtnReadCarbMinus
            // 
            this.BtnReadCarbMinus.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnReadCarbMinus.Location = new System.Drawing.Point(217, 121);
            this.BtnReadCarbMinus.Name = "BtnReadCarbMinus";
            this.BtnReadCarbMinus.Size = new System.Drawing.Size(56, 25);
            this.BtnReadCarbMinus.TabIndex = 104;
            this.BtnReadCarbMinus.Text = "計測";
            this.BtnReadCarbMinus.UseVisualStyleBackColor = true;
            // 
            // BtnReadCarbZero
            // 
            this.BtnReadCarbZero.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnReadCarbZero.Location = new System.Drawing.Point(217, 68);
            this.BtnReadCarbZero.Name = "BtnReadCarbZero";
            this.BtnReadCarbZero.Size = new System.Drawing.Size(56, 25);
            this.BtnReadCarbZero.TabIndex = 100;
            this.BtnReadCarbZero.Text = "計測";
            this.BtnReadCarbZero.UseVisualStyleBackColor = true;
            // 
            // BtnReadCarbFull
            // 
            this.BtnReadCarbFull.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnReadCarbFull.Location = new System.Drawing.Point(217, 95);
            this.BtnReadCarbFull.Name = "BtnReadCarbFull";
            this.BtnReadCarbFull.Size = new System.Drawing.Size(56, 25);
            this.BtnReadCarbFull.TabIndex = 102;
            this.BtnReadCarbFull.Text = "計測";
            this.BtnReadCarbFull.UseVisualStyleBackColor = true;
            // 
            // LblNewCarbMinus
            // 
            this.LblNewCarbMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblNewCarbMinus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblNewCarbMinus.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblNewCarbMinus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblNewCarbMinus.Location = new System.Drawing.Point(160, 123);
            this.LblNewCarbMinus.Name = "LblNewCarbMinus";
            this.LblNewCarbMinus.Size = new System.Drawing.Size(45, 22);
            this.LblNewCarbMinus.TabIndex = 101;
            this.LblNewCarbMinus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblNewCarbZero
            // 
            this.LblNewCarbZero.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblNewCarbZero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblNewCarbZero.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblNewCarbZero.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblNewCarbZero.Location = new System.Drawing.Point(160, 70);
            this.LblNewCarbZero.Name = "LblNewCarbZero";
            this.LblNewCarbZero.Size = new System.Drawing.Size(45, 22);
            this.LblNewCarbZero.TabIndex = 100;
            this.LblNewCarbZero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblNewCarbFull
            // 
            this.LblNewCarbFull.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblNewCarbFull.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblNewCarbFull.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblNewCarbFull.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblNewCarbFull.Location = new System.Drawing.Point(160, 97);
            this.LblNewCarbFull.Name = "LblNewCarbFull";
            this.LblNewCarbFull.Size = new System.Drawing.Size(45, 22);
            this.LblNewCarbFull.TabIndex = 99;
            this.LblNewCarbFull.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCarbMinus
            // 
            this.LblCarbMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblCarbMinus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblCarbMinus.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblCarbMinus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblCarbMinus.Location = new System.Drawing.Point(108, 123);
            this.LblCarbMinus.Name = "LblCarbMinus";
            this.LblCarbMinus.Size = new System.Drawing.Size(45, 22);
            this.LblCarbMinus.TabIndex = 98;
            this.LblCarbMinus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblCarbZero
            // 
            this.LblCarbZero.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblCarbZero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblCarbZero.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblCarbZero.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblCarbZero.Location = new System.Drawing.Point(108, 70);
            this.LblCarbZero.Name = "LblCarbZero";
            this.LblCarbZero.Size = new System.Drawing.Size(45, 22);
            this.LblCarbZero.TabIndex = 97;
            this.LblCarbZero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblCarbFull
            // 
            this.LblCarbFull.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblCarbFull.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblCarbFull.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblCarbFull.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblCarbFull.Location = new System.Drawing.Point(108, 97);
            this.LblCarbFull.Name = "LblCarbFull";
            this.LblCarbFull.Size = new System.Drawing.Size(45, 22);
            this.LblCarbFull.TabIndex = 96;
            this.LblCarbFull.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(160, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 95;
            this.label13.Text = "最新値";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(108, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 94;
            this.label11.Text = "設定値";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.RdoBtnCarbEnable_Off);
            this.panel13.Controls.Add(this.RdoBtnCarbEnable_On);
            this.panel13.Location = new System.Drawing.Point(105, 17);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(89, 24);
            this.panel13.TabIndex = 88;
            // 
            // RdoBtnCarbEnable_Off
            // 
            this.RdoBtnCarbEnable_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCarbEnable_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCarbEnable_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCarbEnable_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCarbEnable_Off.Location = new System.Drawing.Point(46, 1);
            this.RdoBtnCarbEnable_Off.Name = "RdoBtnCarbEnable_Off";
            this.RdoBtnCarbEnable_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnCarbEnable_Off.TabIndex = 90;
            this.RdoBtnCarbEnable_Off.TabStop = true;
            this.RdoBtnCarbEnable_Off.Text = "OFF";
            this.RdoBtnCarbEnable_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCarbEnable_Off.UseVisualStyleBackColor = false;
            // 
            // RdoBtnCarbEnable_On
            // 
            this.RdoBtnCarbEnable_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCarbEnable_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCarbEnable_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCarbEnable_On.Location = new System.Drawing.Point(3, 1);
            this.RdoBtnCarbEnable_On.Name = "RdoBtnCarbEnable_On";
            this.RdoBtnCarbEnable_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnCarbEnable_On.TabIndex = 89;
            this.RdoBtnCarbEnable_On.TabStop = true;
            this.RdoBtnCarbEnable_On.Text = "ON";
            this.RdoBtnCarbEnable_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCarbEnable_On.UseVisualStyleBackColor = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(16, 23);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(66, 13);
            this.label40.TabIndex = 88;
            this.label40.Text = "Carb設定：";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(16, 128);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(95, 13);
            this.label59.TabIndex = 43;
            this.label59.Text = "マイナススケール：";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(16, 102);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(76, 13);
            this.label61.TabIndex = 41;
            this.label61.Text = "フルスケール：";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(16, 75);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(76, 13);
            this.label62.TabIndex = 6;
            this.label62.Text = "ゼロスケール：";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxScaleSetting
            // 
            this.GrpBoxScaleSetting.Controls.Add(this.panel9);
            this.GrpBoxScaleSetting.Controls.Add(this.label36);
            this.GrpBoxScaleSetting.Controls.Add(this.CmbBoxDecimalpoint2);
            this.GrpBoxScaleSetting.Controls.Add(this.label54);
            this.GrpBoxScaleSetting.Controls.Add(this.label60);
            this.GrpBoxScaleSetting.Controls.Add(this.label63);
            this.GrpBoxScaleSetting.Controls.Add(this.label58);
            this.GrpBoxScaleSetting.Location = new System.Drawing.Point(24, 145);
            this.GrpBoxScaleSetting.Name = "GrpBoxScaleSetting";
            this.GrpBoxScaleSetting.Size = new System.Drawing.Size(277, 148);
            this.GrpBoxScaleSetting.TabIndex = 51;
            this.GrpBoxScaleSetting.TabStop = false;
            this.GrpBoxScaleSetting.Text = "スケール設定";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.RdoBtnScaleEnable_Off);
            this.panel9.Controls.Add(this.RdoBtnScaleEnable_On);
            this.panel9.Location = new System.Drawing.Point(105, 18);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(89, 24);
            this.panel9.TabIndex = 81;
            // 
            // RdoBtnScaleEnable_Off
            // 
            this.RdoBtnScaleEnable_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnScaleEnable_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnScaleEnable_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnScaleEnable_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnScaleEnable_Off.Location = new System.Drawing.Point(46, 1);
            this.RdoBtnScaleEnable_Off.Name = "RdoBtnScaleEnable_Off";
            this.RdoBtnScaleEnable_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnScaleEnable_Off.TabIndex = 83;
            this.RdoBtnScaleEnable_Off.TabStop = true;
            this.RdoBtnScaleEnable_Off.Text = "OFF";
            this.RdoBtnScaleEnable_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnScaleEnable_Off.UseVisualStyleBackColor = false;
            // 
            // RdoBtnScaleEnable_On
            // 
            this.RdoBtnScaleEnable_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnScaleEnable_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnScaleEnable_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnScaleEnable_On.Location = new System.Drawing.Point(3, 1);
            this.RdoBtnScaleEnable_On.Name = "RdoBtnScaleEnable_On";
            this.RdoBtnScaleEnable_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnScaleEnable_On.TabIndex = 82;
            this.RdoBtnScaleEnable_On.TabStop = true;
            this.RdoBtnScaleEnable_On.Text = "ON";
            this.RdoBtnScaleEnable_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnScaleEnable_On.UseVisualStyleBackColor = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(16, 24);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(82, 13);
            this.label36.TabIndex = 85;
            this.label36.Text = "スケール設定：";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbBoxDecimalpoint2
            // 
            this.CmbBoxDecimalpoint2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxDecimalpoint2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxDecimalpoint2.FormattingEnabled = true;
            this.CmbBoxDecimalpoint2.Items.AddRange(new object[] {
            "9999",
            "9.999",
            "99.99",
            "999.9"});
            this.CmbBoxDecimalpoint2.Location = new System.Drawing.Point(108, 43);
            this.CmbBoxDecimalpoint2.Name = "CmbBoxDecimalpoint2";
            this.CmbBoxDecimalpoint2.Size = new System.Drawing.Size(66, 23);
            this.CmbBoxDecimalpoint2.TabIndex = 84;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(16, 121);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(95, 13);
            this.label54.TabIndex = 43;
            this.label54.Text = "マイナススケール：";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(16, 73);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(76, 13);
            this.label60.TabIndex = 6;
            this.label60.Text = "ゼロスケール：";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(16, 48);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(79, 13);
            this.label63.TabIndex = 2;
            this.label63.Text = "小数点位置：";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(16, 98);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(76, 13);
            this.label58.TabIndex = 41;
            this.label58.Text = "フルスケール：";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxBackLight
            // 
            this.GrpBoxBackLight.Controls.Add(this.ComBoxBacklightOnTime);
            this.GrpBoxBackLight.Controls.Add(this.label57);
            this.GrpBoxBackLight.Location = new System.Drawing.Point(24, 23);
            this.GrpBoxBackLight.Name = "GrpBoxBackLight";
            this.GrpBoxBackLight.Size = new System.Drawing.Size(277, 55);
            this.GrpBoxBackLight.TabIndex = 5;
            this.GrpBoxBackLight.TabStop = false;
            this.GrpBoxBackLight.Text = "動作設定";
            // 
            // ComBoxBacklightOnTime
            // 
            this.ComBoxBacklightOnTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComBoxBacklightOnTime.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ComBoxBacklightOnTime.FormattingEnabled = true;
            this.ComBoxBacklightOnTime.Items.AddRange(new object[] {
            "0秒",
            "5秒",
            "10秒",
            "20秒",
            "40秒",
            "60秒",
            "120秒",
            "180秒",
            "消灯しない"});
            this.ComBoxBacklightOnTime.Location = new System.Drawing.Point(157, 20);
            this.ComBoxBacklightOnTime.Name = "ComBoxBacklightOnTime";
            this.ComBoxBacklightOnTime.Size = new System.Drawing.Size(110, 23);
            this.ComBoxBacklightOnTime.TabIndex = 80;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(11, 25);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(142, 13);
            this.label57.TabIndex = 28;
            this.label57.Text = "バックライト点灯時間(秒)：";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabMode3
            // 
            this.tabMode3.BackColor = System.Drawing.SystemColors.Control;
            this.tabMode3.Controls.Add(this.textBox1);
            this.tabMode3.Controls.Add(this.BtnMode3Read);
            this.tabMode3.Controls.Add(this.button11);
            this.tabMode3.Controls.Add(this.groupBox2);
            this.tabMode3.Controls.Add(this.groupBox1);
            this.tabMode3.Location = new System.Drawing.Point(4, 23);
            this.tabMode3.Name = "tabMode3";
            this.tabMode3.Padding = new System.Windows.Forms.Padding(3);
            this.tabMode3.Size = new System.Drawing.Size(801, 588);
            this.tabMode3.TabIndex = 3;
            this.tabMode3.Text = "Mode3 設定";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(585, 480);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(76, 20);
            this.textBox1.TabIndex = 115;
            // 
            // BtnMode3Read
            // 
            this.BtnMode3Read.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnMode3Read.Location = new System.Drawing.Point(671, 27);
            this.BtnMode3Read.Name = "BtnMode3Read";
            this.BtnMode3Read.Size = new System.Drawing.Size(111, 35);
            this.BtnMode3Read.TabIndex = 114;
            this.BtnMode3Read.Text = "最新データ取得";
            this.BtnMode3Read.UseVisualStyleBackColor = true;
            // 
            // button11
            // 
            this.button11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button11.Location = new System.Drawing.Point(671, 538);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(111, 35);
            this.button11.TabIndex = 113;
            this.button11.Text = "設定保存";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnAD9);
            this.groupBox2.Controls.Add(this.lbladnow9);
            this.groupBox2.Controls.Add(this.lblad9);
            this.groupBox2.Controls.Add(this.label74);
            this.groupBox2.Controls.Add(this.btnAD8);
            this.groupBox2.Controls.Add(this.btnAD6);
            this.groupBox2.Controls.Add(this.btnAD7);
            this.groupBox2.Controls.Add(this.lbladnow8);
            this.groupBox2.Controls.Add(this.lbladnow6);
            this.groupBox2.Controls.Add(this.lbladnow7);
            this.groupBox2.Controls.Add(this.lblad8);
            this.groupBox2.Controls.Add(this.lblad6);
            this.groupBox2.Controls.Add(this.lblad7);
            this.groupBox2.Controls.Add(this.label81);
            this.groupBox2.Controls.Add(this.label82);
            this.groupBox2.Controls.Add(this.label83);
            this.groupBox2.Controls.Add(this.label84);
            this.groupBox2.Controls.Add(this.label85);
            this.groupBox2.Controls.Add(this.btnAD5);
            this.groupBox2.Controls.Add(this.btnAD4);
            this.groupBox2.Controls.Add(this.lbladnow5);
            this.groupBox2.Controls.Add(this.lbladnow4);
            this.groupBox2.Controls.Add(this.lblad5);
            this.groupBox2.Controls.Add(this.lblad4);
            this.groupBox2.Controls.Add(this.label67);
            this.groupBox2.Controls.Add(this.label66);
            this.groupBox2.Controls.Add(this.btnAD3);
            this.groupBox2.Controls.Add(this.btnAD1);
            this.groupBox2.Controls.Add(this.btnAD2);
            this.groupBox2.Controls.Add(this.lbladnow3);
            this.groupBox2.Controls.Add(this.lbladnow1);
            this.groupBox2.Controls.Add(this.lbladnow2);
            this.groupBox2.Controls.Add(this.lblad3);
            this.groupBox2.Controls.Add(this.lblad1);
            this.groupBox2.Controls.Add(this.lblad2);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.label55);
            this.groupBox2.Controls.Add(this.label56);
            this.groupBox2.Controls.Add(this.label64);
            this.groupBox2.Controls.Add(this.label65);
            this.groupBox2.Location = new System.Drawing.Point(24, 298);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(533, 202);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "キャリブレーション設定";
            // 
            // btnAD9
            // 
            this.btnAD9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAD9.Location = new System.Drawing.Point(453, 122);
            this.btnAD9.Name = "btnAD9";
            this.btnAD9.Size = new System.Drawing.Size(56, 25);
            this.btnAD9.TabIndex = 130;
            this.btnAD9.Text = "計測";
            this.btnAD9.UseVisualStyleBackColor = true;
            // 
            // lbladnow9
            // 
            this.lbladnow9.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lbladnow9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbladnow9.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbladnow9.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbladnow9.Location = new System.Drawing.Point(396, 123);
            this.lbladnow9.Name = "lbladnow9";
            this.lbladnow9.Size = new System.Drawing.Size(45, 22);
            this.lbladnow9.TabIndex = 129;
            this.lbladnow9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblad9
            // 
            this.lblad9.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblad9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblad9.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblad9.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblad9.Location = new System.Drawing.Point(344, 123);
            this.lblad9.Name = "lblad9";
            this.lblad9.Size = new System.Drawing.Size(45, 22);
            this.lblad9.TabIndex = 128;
            this.lblad9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(288, 129);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(50, 13);
            this.label74.TabIndex = 127;
            this.label74.Text = "-P 5.5：";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAD8
            // 
            this.btnAD8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAD8.Location = new System.Drawing.Point(453, 97);
            this.btnAD8.Name = "btnAD8";
            this.btnAD8.Size = new System.Drawing.Size(56, 25);
            this.btnAD8.TabIndex = 126;
            this.btnAD8.Text = "計測";
            this.btnAD8.UseVisualStyleBackColor = true;
            // 
            // btnAD6
            // 
            this.btnAD6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAD6.Location = new System.Drawing.Point(453, 44);
            this.btnAD6.Name = "btnAD6";
            this.btnAD6.Size = new System.Drawing.Size(56, 25);
            this.btnAD6.TabIndex = 123;
            this.btnAD6.Text = "計測";
            this.btnAD6.UseVisualStyleBackColor = true;
            // 
            // btnAD7
            // 
            this.btnAD7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAD7.Location = new System.Drawing.Point(453, 70);
            this.btnAD7.Name = "btnAD7";
            this.btnAD7.Size = new System.Drawing.Size(56, 25);
            this.btnAD7.TabIndex = 125;
            this.btnAD7.Text = "計測";
            this.btnAD7.UseVisualStyleBackColor = true;
            // 
            // lbladnow8
            // 
            this.lbladnow8.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lbladnow8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbladnow8.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbladnow8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbladnow8.Location = new System.Drawing.Point(396, 98);
            this.lbladnow8.Name = "lbladnow8";
            this.lbladnow8.Size = new System.Drawing.Size(45, 22);
            this.lbladnow8.TabIndex = 124;
            this.lbladnow8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbladnow6
            // 
            this.lbladnow6.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lbladnow6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbladnow6.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbladnow6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbladnow6.Location = new System.Drawing.Point(396, 45);
            this.lbladnow6.Name = "lbladnow6";
            this.lbladnow6.Size = new System.Drawing.Size(45, 22);
            this.lbladnow6.TabIndex = 122;
            this.lbladnow6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbladnow7
            // 
            this.lbladnow7.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lbladnow7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbladnow7.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbladnow7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbladnow7.Location = new System.Drawing.Point(396, 71);
            this.lbladnow7.Name = "lbladnow7";
            this.lbladnow7.Size = new System.Drawing.Size(45, 22);
            this.lbladnow7.TabIndex = 121;
            this.lbladnow7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblad8
            // 
            this.lblad8.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblad8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblad8.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblad8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblad8.Location = new System.Drawing.Point(344, 98);
            this.lblad8.Name = "lblad8";
            this.lblad8.Size = new System.Drawing.Size(45, 22);
            this.lblad8.TabIndex = 120;
            this.lblad8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblad6
            // 
            this.lblad6.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblad6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblad6.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblad6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblad6.Location = new System.Drawing.Point(344, 45);
            this.lblad6.Name = "lblad6";
            this.lblad6.Size = new System.Drawing.Size(45, 22);
            this.lblad6.TabIndex = 119;
            this.lblad6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblad7
            // 
            this.lblad7.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblad7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblad7.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblad7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblad7.Location = new System.Drawing.Point(344, 71);
            this.lblad7.Name = "lblad7";
            this.lblad7.Size = new System.Drawing.Size(45, 22);
            this.lblad7.TabIndex = 118;
            this.lblad7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(396, 26);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(46, 13);
            this.label81.TabIndex = 117;
            this.label81.Text = "最新値";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(344, 26);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(46, 13);
            this.label82.TabIndex = 116;
            this.label82.Text = "設定値";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(288, 103);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(50, 13);
            this.label83.TabIndex = 115;
            this.label83.Text = "-P 5.4：";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(288, 78);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(50, 13);
            this.label84.TabIndex = 114;
            this.label84.Text = "-P 5.3：";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(288, 50);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(50, 13);
            this.label85.TabIndex = 113;
            this.label85.Text = "-P 5.2：";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAD5
            // 
            this.btnAD5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAD5.Location = new System.Drawing.Point(181, 149);
            this.btnAD5.Name = "btnAD5";
            this.btnAD5.Size = new System.Drawing.Size(56, 25);
            this.btnAD5.TabIndex = 112;
            this.btnAD5.Text = "計測";
            this.btnAD5.UseVisualStyleBackColor = true;
            // 
            // btnAD4
            // 
            this.btnAD4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAD4.Location = new System.Drawing.Point(181, 122);
            this.btnAD4.Name = "btnAD4";
            this.btnAD4.Size = new System.Drawing.Size(56, 25);
            this.btnAD4.TabIndex = 111;
            this.btnAD4.Text = "計測";
            this.btnAD4.UseVisualStyleBackColor = true;
            // 
            // lbladnow5
            // 
            this.lbladnow5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lbladnow5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbladnow5.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbladnow5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbladnow5.Location = new System.Drawing.Point(124, 150);
            this.lbladnow5.Name = "lbladnow5";
            this.lbladnow5.Size = new System.Drawing.Size(45, 22);
            this.lbladnow5.TabIndex = 110;
            this.lbladnow5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbladnow4
            // 
            this.lbladnow4.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lbladnow4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbladnow4.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbladnow4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbladnow4.Location = new System.Drawing.Point(124, 123);
            this.lbladnow4.Name = "lbladnow4";
            this.lbladnow4.Size = new System.Drawing.Size(45, 22);
            this.lbladnow4.TabIndex = 109;
            this.lbladnow4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblad5
            // 
            this.lblad5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblad5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblad5.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblad5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblad5.Location = new System.Drawing.Point(72, 150);
            this.lblad5.Name = "lblad5";
            this.lblad5.Size = new System.Drawing.Size(45, 22);
            this.lblad5.TabIndex = 108;
            this.lblad5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblad4
            // 
            this.lblad4.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblad4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblad4.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblad4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblad4.Location = new System.Drawing.Point(72, 123);
            this.lblad4.Name = "lblad4";
            this.lblad4.Size = new System.Drawing.Size(45, 22);
            this.lblad4.TabIndex = 107;
            this.lblad4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(16, 154);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(43, 13);
            this.label67.TabIndex = 106;
            this.label67.Text = "P 5.5：";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(16, 129);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(43, 13);
            this.label66.TabIndex = 105;
            this.label66.Text = "P 5.4：";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAD3
            // 
            this.btnAD3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAD3.Location = new System.Drawing.Point(181, 97);
            this.btnAD3.Name = "btnAD3";
            this.btnAD3.Size = new System.Drawing.Size(56, 25);
            this.btnAD3.TabIndex = 104;
            this.btnAD3.Text = "計測";
            this.btnAD3.UseVisualStyleBackColor = true;
            // 
            // btnAD1
            // 
            this.btnAD1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAD1.Location = new System.Drawing.Point(181, 44);
            this.btnAD1.Name = "btnAD1";
            this.btnAD1.Size = new System.Drawing.Size(56, 25);
            this.btnAD1.TabIndex = 100;
            this.btnAD1.Text = "計測";
            this.btnAD1.UseVisualStyleBackColor = true;
            // 
            // btnAD2
            // 
            this.btnAD2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAD2.Location = new System.Drawing.Point(181, 70);
            this.btnAD2.Name = "btnAD2";
            this.btnAD2.Size = new System.Drawing.Size(56, 25);
            this.btnAD2.TabIndex = 102;
            this.btnAD2.Text = "計測";
            this.btnAD2.UseVisualStyleBackColor = true;
            // 
            // lbladnow3
            // 
            this.lbladnow3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lbladnow3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbladnow3.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbladnow3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbladnow3.Location = new System.Drawing.Point(124, 98);
            this.lbladnow3.Name = "lbladnow3";
            this.lbladnow3.Size = new System.Drawing.Size(45, 22);
            this.lbladnow3.TabIndex = 101;
            this.lbladnow3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbladnow1
            // 
            this.lbladnow1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lbladnow1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbladnow1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbladnow1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbladnow1.Location = new System.Drawing.Point(124, 45);
            this.lbladnow1.Name = "lbladnow1";
            this.lbladnow1.Size = new System.Drawing.Size(45, 22);
            this.lbladnow1.TabIndex = 100;
            this.lbladnow1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbladnow2
            // 
            this.lbladnow2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lbladnow2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbladnow2.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbladnow2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbladnow2.Location = new System.Drawing.Point(124, 71);
            this.lbladnow2.Name = "lbladnow2";
            this.lbladnow2.Size = new System.Drawing.Size(45, 22);
            this.lbladnow2.TabIndex = 99;
            this.lbladnow2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblad3
            // 
            this.lblad3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblad3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblad3.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblad3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblad3.Location = new System.Drawing.Point(72, 98);
            this.lblad3.Name = "lblad3";
            this.lblad3.Size = new System.Drawing.Size(45, 22);
            this.lblad3.TabIndex = 98;
            this.lblad3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblad1
            // 
            this.lblad1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblad1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblad1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblad1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblad1.Location = new System.Drawing.Point(72, 45);
            this.lblad1.Name = "lblad1";
            this.lblad1.Size = new System.Drawing.Size(45, 22);
            this.lblad1.TabIndex = 97;
            this.lblad1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblad2
            // 
            this.lblad2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblad2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblad2.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblad2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblad2.Location = new System.Drawing.Point(72, 71);
            this.lblad2.Name = "lblad2";
            this.lblad2.Size = new System.Drawing.Size(45, 22);
            this.lblad2.TabIndex = 96;
            this.lblad2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(124, 26);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(46, 13);
            this.label52.TabIndex = 95;
            this.label52.Text = "最新値";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(72, 26);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(46, 13);
            this.label53.TabIndex = 94;
            this.label53.Text = "設定値";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(16, 23);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(0, 13);
            this.label55.TabIndex = 88;
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(16, 103);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(43, 13);
            this.label56.TabIndex = 43;
            this.label56.Text = "P 5.3：";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(16, 78);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(43, 13);
            this.label64.TabIndex = 41;
            this.label64.Text = "P 5.2：";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(16, 50);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(43, 13);
            this.label65.TabIndex = 6;
            this.label65.Text = "P 5.0：";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.CmbBoxDecimal);
            this.groupBox1.Controls.Add(this.CmbBoxPpoint);
            this.groupBox1.Controls.Add(this.CmbBoxStype);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.CmbBoxRenge);
            this.groupBox1.Controls.Add(this.CmbBoxMpoint);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Location = new System.Drawing.Point(24, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(259, 256);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "スケール設定";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Location = new System.Drawing.Point(124, 15);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(89, 24);
            this.panel2.TabIndex = 114;
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioButton1.Location = new System.Drawing.Point(46, 1);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(39, 22);
            this.radioButton1.TabIndex = 83;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "OFF";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioButton2.Location = new System.Drawing.Point(3, 1);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(39, 22);
            this.radioButton2.TabIndex = 82;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "ON";
            this.radioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(16, 22);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(82, 13);
            this.label23.TabIndex = 115;
            this.label23.Text = "スケール設定：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbBoxDecimal
            // 
            this.CmbBoxDecimal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxDecimal.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxDecimal.FormattingEnabled = true;
            this.CmbBoxDecimal.Items.AddRange(new object[] {
            "9999",
            "9.999",
            "99.99",
            "999.9"});
            this.CmbBoxDecimal.Location = new System.Drawing.Point(124, 143);
            this.CmbBoxDecimal.Name = "CmbBoxDecimal";
            this.CmbBoxDecimal.Size = new System.Drawing.Size(91, 23);
            this.CmbBoxDecimal.TabIndex = 50;
            // 
            // CmbBoxPpoint
            // 
            this.CmbBoxPpoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxPpoint.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxPpoint.FormattingEnabled = true;
            this.CmbBoxPpoint.Items.AddRange(new object[] {
            "2",
            "3",
            "5"});
            this.CmbBoxPpoint.Location = new System.Drawing.Point(124, 66);
            this.CmbBoxPpoint.Name = "CmbBoxPpoint";
            this.CmbBoxPpoint.Size = new System.Drawing.Size(91, 23);
            this.CmbBoxPpoint.TabIndex = 49;
            // 
            // CmbBoxStype
            // 
            this.CmbBoxStype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxStype.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxStype.FormattingEnabled = true;
            this.CmbBoxStype.Items.AddRange(new object[] {
            "DP",
            "CP"});
            this.CmbBoxStype.Location = new System.Drawing.Point(124, 42);
            this.CmbBoxStype.Name = "CmbBoxStype";
            this.CmbBoxStype.Size = new System.Drawing.Size(91, 23);
            this.CmbBoxStype.TabIndex = 48;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(16, 226);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(95, 13);
            this.label21.TabIndex = 46;
            this.label21.Text = "マイナススケール：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 200);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 13);
            this.label20.TabIndex = 44;
            this.label20.Text = "フルスケール：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbBoxRenge
            // 
            this.CmbBoxRenge.BackColor = System.Drawing.SystemColors.Window;
            this.CmbBoxRenge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxRenge.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxRenge.FormattingEnabled = true;
            this.CmbBoxRenge.Items.AddRange(new object[] {
            "7000",
            "5000",
            "3000",
            "2500",
            "2000",
            "1000",
            "500",
            "300",
            "200",
            "100",
            "カスタム"});
            this.CmbBoxRenge.Location = new System.Drawing.Point(124, 118);
            this.CmbBoxRenge.Name = "CmbBoxRenge";
            this.CmbBoxRenge.Size = new System.Drawing.Size(91, 23);
            this.CmbBoxRenge.TabIndex = 35;
            // 
            // CmbBoxMpoint
            // 
            this.CmbBoxMpoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxMpoint.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxMpoint.FormattingEnabled = true;
            this.CmbBoxMpoint.Items.AddRange(new object[] {
            "0",
            "-2",
            "-3",
            "-5"});
            this.CmbBoxMpoint.Location = new System.Drawing.Point(124, 91);
            this.CmbBoxMpoint.Name = "CmbBoxMpoint";
            this.CmbBoxMpoint.Size = new System.Drawing.Size(91, 23);
            this.CmbBoxMpoint.TabIndex = 34;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 147);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 43;
            this.label14.Text = "小数点位置：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 122);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 41;
            this.label15.Text = "レンジ選択：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 46);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "センサータイプ：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 174);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 13);
            this.label17.TabIndex = 26;
            this.label17.Text = "ゼロスケール：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.Location = new System.Drawing.Point(16, 96);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(108, 12);
            this.label18.TabIndex = 6;
            this.label18.Text = "マイナス校正ポイント：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new System.Drawing.Point(16, 70);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(97, 12);
            this.label19.TabIndex = 2;
            this.label19.Text = "プラス校正ポイント：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabLog
            // 
            this.tabLog.BackColor = System.Drawing.SystemColors.Control;
            this.tabLog.Controls.Add(this.grpBoxDate);
            this.tabLog.Controls.Add(this.grpBoxLog);
            this.tabLog.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabLog.Location = new System.Drawing.Point(4, 23);
            this.tabLog.Name = "tabLog";
            this.tabLog.Size = new System.Drawing.Size(801, 588);
            this.tabLog.TabIndex = 2;
            this.tabLog.Text = "ログ取得/日付設定";
            // 
            // grpBoxDate
            // 
            this.grpBoxDate.Controls.Add(this.TxtSecond);
            this.grpBoxDate.Controls.Add(this.TxtMinute);
            this.grpBoxDate.Controls.Add(this.TxtHour);
            this.grpBoxDate.Controls.Add(this.TxtDay);
            this.grpBoxDate.Controls.Add(this.TxtMonth);
            this.grpBoxDate.Controls.Add(this.TxtYear);
            this.grpBoxDate.Controls.Add(this.label44);
            this.grpBoxDate.Controls.Add(this.BtnGetDate);
            this.grpBoxDate.Controls.Add(this.label43);
            this.grpBoxDate.Controls.Add(this.label38);
            this.grpBoxDate.Controls.Add(this.BtnDateSet);
            this.grpBoxDate.Controls.Add(this.label7);
            this.grpBoxDate.Controls.Add(this.label5);
            this.grpBoxDate.Controls.Add(this.label25);
            this.grpBoxDate.Controls.Add(this.label9);
            this.grpBoxDate.Location = new System.Drawing.Point(321, 45);
            this.grpBoxDate.Name = "grpBoxDate";
            this.grpBoxDate.Size = new System.Drawing.Size(244, 180);
            this.grpBoxDate.TabIndex = 7;
            this.grpBoxDate.TabStop = false;
            this.grpBoxDate.Text = "日付設定";
            // 
            // TxtSecond
            // 
            this.TxtSecond.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Integer;
            this.TxtSecond.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtSecond.CurrencyValue = 0;
            this.TxtSecond.DecimalPlace = 0;
            this.TxtSecond.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtSecond.Location = new System.Drawing.Point(186, 102);
            this.TxtSecond.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.TxtSecond.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtSecond.Name = "TxtSecond";
            this.TxtSecond.Size = new System.Drawing.Size(21, 22);
            this.TxtSecond.TabIndex = 123;
            this.TxtSecond.Text = "20";
            this.TxtSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtSecond.UsedLimit = true;
            // 
            // TxtMinute
            // 
            this.TxtMinute.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Integer;
            this.TxtMinute.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtMinute.CurrencyValue = 0;
            this.TxtMinute.DecimalPlace = 0;
            this.TxtMinute.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtMinute.Location = new System.Drawing.Point(152, 102);
            this.TxtMinute.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.TxtMinute.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtMinute.Name = "TxtMinute";
            this.TxtMinute.Size = new System.Drawing.Size(21, 22);
            this.TxtMinute.TabIndex = 122;
            this.TxtMinute.Text = "10";
            this.TxtMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtMinute.UsedLimit = true;
            // 
            // TxtHour
            // 
            this.TxtHour.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Integer;
            this.TxtHour.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtHour.CurrencyValue = 0;
            this.TxtHour.DecimalPlace = 0;
            this.TxtHour.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtHour.Location = new System.Drawing.Point(120, 102);
            this.TxtHour.MaxValue = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.TxtHour.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtHour.Name = "TxtHour";
            this.TxtHour.Size = new System.Drawing.Size(21, 22);
            this.TxtHour.TabIndex = 121;
            this.TxtHour.Text = "12";
            this.TxtHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtHour.UsedLimit = true;
            // 
            // TxtDay
            // 
            this.TxtDay.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Integer;
            this.TxtDay.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtDay.CurrencyValue = 0;
            this.TxtDay.DecimalPlace = 0;
            this.TxtDay.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtDay.Location = new System.Drawing.Point(186, 80);
            this.TxtDay.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.TxtDay.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TxtDay.Name = "TxtDay";
            this.TxtDay.Size = new System.Drawing.Size(21, 22);
            this.TxtDay.TabIndex = 120;
            this.TxtDay.Text = "20";
            this.TxtDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtDay.UsedLimit = true;
            // 
            // TxtMonth
            // 
            this.TxtMonth.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Integer;
            this.TxtMonth.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtMonth.CurrencyValue = 0;
            this.TxtMonth.DecimalPlace = 0;
            this.TxtMonth.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtMonth.Location = new System.Drawing.Point(152, 80);
            this.TxtMonth.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.TxtMonth.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TxtMonth.Name = "TxtMonth";
            this.TxtMonth.Size = new System.Drawing.Size(21, 22);
            this.TxtMonth.TabIndex = 119;
            this.TxtMonth.Text = "10";
            this.TxtMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtMonth.UsedLimit = true;
            // 
            // TxtYear
            // 
            this.TxtYear.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Integer;
            this.TxtYear.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
            this.TxtYear.CurrencyValue = 0;
            this.TxtYear.DecimalPlace = 0;
            this.TxtYear.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtYear.Location = new System.Drawing.Point(101, 80);
            this.TxtYear.MaxValue = new decimal(new int[] {
            2200,
            0,
            0,
            0});
            this.TxtYear.MinValue = new decimal(new int[] {
            2024,
            0,
            0,
            0});
            this.TxtYear.Name = "TxtYear";
            this.TxtYear.Size = new System.Drawing.Size(40, 22);
            this.TxtYear.TabIndex = 118;
            this.TxtYear.Text = "2024";
            this.TxtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtYear.UsedLimit = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(48, 142);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(54, 13);
            this.label44.TabIndex = 28;
            this.label44.Text = "パソコン：";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnGetDate
            // 
            this.BtnGetDate.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnGetDate.Location = new System.Drawing.Point(101, 130);
            this.BtnGetDate.Name = "BtnGetDate";
            this.BtnGetDate.Size = new System.Drawing.Size(96, 35);
            this.BtnGetDate.TabIndex = 117;
            this.BtnGetDate.Text = "現在時刻取得";
            this.BtnGetDate.UseVisualStyleBackColor = true;
            this.BtnGetDate.Click += new System.EventHandler(this.BtnGetDate_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(48, 105);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 13);
            this.label43.TabIndex = 21;
            this.label43.Text = "時分秒：";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(48, 83);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 13);
            this.label38.TabIndex = 19;
            this.label38.Text = "年月日：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnDateSet
            // 
            this.BtnDateSet.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnDateSet.Location = new System.Drawing.Point(51, 31);
            this.BtnDateSet.Name = "BtnDateSet";
            this.BtnDateSet.Size = new System.Drawing.Size(156, 35);
            this.BtnDateSet.TabIndex = 110;
            this.BtnDateSet.Text = "日付設定";
            this.BtnDateSet.UseVisualStyleBackColor = true;
            this.BtnDateSet.Click += new System.EventHandler(this.BtnDateSet_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(173, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 15);
            this.label7.TabIndex = 30;
            this.label7.Text = "/";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(140, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 15);
            this.label5.TabIndex = 29;
            this.label5.Text = "/";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label25.Location = new System.Drawing.Point(175, 105);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(10, 15);
            this.label25.TabIndex = 32;
            this.label25.Text = ":";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(142, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(10, 15);
            this.label9.TabIndex = 31;
            this.label9.Text = ":";
            // 
            // grpBoxLog
            // 
            this.grpBoxLog.Controls.Add(this.groupBox13);
            this.grpBoxLog.Controls.Add(this.groupBox12);
            this.grpBoxLog.Location = new System.Drawing.Point(33, 45);
            this.grpBoxLog.Name = "grpBoxLog";
            this.grpBoxLog.Size = new System.Drawing.Size(261, 248);
            this.grpBoxLog.TabIndex = 6;
            this.grpBoxLog.TabStop = false;
            this.grpBoxLog.Text = "ログ関連";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.BtnLogDelete);
            this.groupBox13.Location = new System.Drawing.Point(12, 155);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(236, 73);
            this.groupBox13.TabIndex = 44;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "削除";
            // 
            // BtnLogDelete
            // 
            this.BtnLogDelete.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnLogDelete.Location = new System.Drawing.Point(50, 22);
            this.BtnLogDelete.Name = "BtnLogDelete";
            this.BtnLogDelete.Size = new System.Drawing.Size(136, 35);
            this.BtnLogDelete.TabIndex = 102;
            this.BtnLogDelete.Text = "ログ削除";
            this.BtnLogDelete.UseVisualStyleBackColor = true;
            this.BtnLogDelete.Click += new System.EventHandler(this.BtnLogDelete_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.TxtLogName);
            this.groupBox12.Controls.Add(this.label46);
            this.groupBox12.Controls.Add(this.BtnLogGet);
            this.groupBox12.Location = new System.Drawing.Point(12, 24);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(236, 116);
            this.groupBox12.TabIndex = 42;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "取得";
            // 
            // TxtLogName
            // 
            this.TxtLogName.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.HalfSizeKatakana;
            this.TxtLogName.CurrencyValue = 0;
            this.TxtLogName.DecimalPlace = 0;
            this.TxtLogName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtLogName.Location = new System.Drawing.Point(92, 24);
            this.TxtLogName.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtLogName.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtLogName.Name = "TxtLogName";
            this.TxtLogName.Size = new System.Drawing.Size(138, 22);
            this.TxtLogName.TabIndex = 102;
            this.TxtLogName.Text = "LOGーTest";
            this.TxtLogName.TextChanged += new System.EventHandler(this.TxtLogName_TextChanged);
            this.TxtLogName.DoubleClick += new System.EventHandler(this.TxtLogName_DoubleClick);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(11, 29);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(83, 13);
            this.label46.TabIndex = 38;
            this.label46.Text = "ログファイル名：";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnLogGet
            // 
            this.BtnLogGet.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnLogGet.Location = new System.Drawing.Point(50, 63);
            this.BtnLogGet.Name = "BtnLogGet";
            this.BtnLogGet.Size = new System.Drawing.Size(136, 35);
            this.BtnLogGet.TabIndex = 101;
            this.BtnLogGet.Text = "ログ取得";
            this.BtnLogGet.UseVisualStyleBackColor = true;
            this.BtnLogGet.Click += new System.EventHandler(this.BtnLogGet_Click);
            // 
            // BtnReCon
            // 
            this.BtnReCon.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnReCon.Location = new System.Drawing.Point(593, 12);
            this.BtnReCon.Name = "BtnReCon";
            this.BtnReCon.Size = new System.Drawing.Size(111, 35);
            this.BtnReCon.TabIndex = 78;
            this.BtnReCon.Text = "接続";
            this.BtnReCon.UseVisualStyleBackColor = true;
            this.BtnReCon.Click += new System.EventHandler(this.BtnReCon_Click);
            // 
            // BtnEnd
            // 
            this.BtnEnd.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnEnd.Location = new System.Drawing.Point(710, 12);
            this.BtnEnd.Name = "BtnEnd";
            this.BtnEnd.Size = new System.Drawing.Size(111, 35);
            this.BtnEnd.TabIndex = 77;
            this.BtnEnd.Text = "終了";
            this.BtnEnd.UseVisualStyleBackColor = true;
            this.BtnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // TimerBleCheck
            // 
            this.TimerBleCheck.Tick += new System.EventHandler(this.TimerBleCheck_Tick);
            // 
            // TimerBleTimeout
            // 
            this.TimerBleTimeout.Interval = 3000;
            this.TimerBleTimeout.Tick += new System.EventHandler(this.TimerBleTimeout_Tick);
            // 
            // TimerCM1
            // 
            this.TimerCM1.Interval = 10000;
            this.TimerCM1.Tick += new System.EventHandler(this.TimerCM1_Tick);
            // 
            // FormMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 650);
            this.Controls.Add(this.BtnReCon);
            this.Controls.Add(this.BtnEnd);
            this.Controls.Add(this.TabCtrlMode);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMode";
            this.Text = "機器設定";
            this.Load += new System.EventHandler(this.FormMode_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMode_FormClosing);
            this.TabCtrlMode.ResumeLayout(false);
            this.tabMode1.ResumeLayout(false);
            this.grpBoxProtect.ResumeLayout(false);
            this.grpBoxProtect.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.GrpBoxAverege.ResumeLayout(false);
            this.GrpBoxAverege.PerformLayout();
            this.GrpBoxAnalogOut.ResumeLayout(false);
            this.GrpBoxAnalogOut.PerformLayout();
            this.PnlAnalogCA.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.GrpBoxEtc.ResumeLayout(false);
            this.GrpBoxEtc.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.GrpBoxOutputTiming.ResumeLayout(false);
            this.GrpBoxOutputTiming.PerformLayout();
            this.GrpBoxOparetionSetting.ResumeLayout(false);
            this.GrpBoxOparetionSetting.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.GrpBoxCompare.ResumeLayout(false);
            this.GrpBoxCompare.PerformLayout();
            this.PnlBlink.ResumeLayout(false);
            this.PnlBlink.PerformLayout();
            this.PnlCompOut.ResumeLayout(false);
            this.PnlCompDelay.ResumeLayout(false);
            this.PnlCompOutGo.ResumeLayout(false);
            this.PnlCompOutGo.PerformLayout();
            this.PnlCompOutLo.ResumeLayout(false);
            this.PnlCompOutLo.PerformLayout();
            this.PnlCompDirLo.ResumeLayout(false);
            this.PnlCompDirLo.PerformLayout();
            this.PnlCompOutHi.ResumeLayout(false);
            this.PnlCompOutHi.PerformLayout();
            this.PnlCompDirHi.ResumeLayout(false);
            this.PnlCompDirHi.PerformLayout();
            this.GrpBoxUnit.ResumeLayout(false);
            this.GrpBoxUnit.PerformLayout();
            this.GrpBoxUserScale.ResumeLayout(false);
            this.GrpBoxUserScale.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tabMode2.ResumeLayout(false);
            this.GrpBoxIVSetting.ResumeLayout(false);
            this.GrpBoxIVSetting.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.GrpBoxCaribrationSetting.ResumeLayout(false);
            this.GrpBoxCaribrationSetting.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.GrpBoxScaleSetting.ResumeLayout(false);
            this.GrpBoxScaleSetting.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.GrpBoxBackLight.ResumeLayout(false);
            this.GrpBoxBackLight.PerformLayout();
            this.tabMode3.ResumeLayout(false);
            this.tabMode3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabLog.ResumeLayout(false);
            this.grpBoxDate.ResumeLayout(false);
            this.grpBoxDate.PerformLayout();
            this.grpBoxLog.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
