using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using ScottPlot;                                      // [230218](R3)NuGetを使用してプロット表示
using System.Threading;
using System.Security.Cryptography.X509Certificates;
using System.Drawing.Drawing2D;
using System.Media;
using System.Drawing.Printing;

namespace CalteTra
{
    partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components  = null;   // バンドルツール

        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container(); //バンドルツール

            ComponentResourceManager resources          = new ComponentResourceManager(typeof(Form1));
            menuStrip1                                  = new MenuStrip();
            MenuFile                                    = new ToolStripMenuItem();
            MenuExit                                    = new ToolStripMenuItem();

            MenuBleSetting                              = new ToolStripMenuItem();
            MenuPort                                    = new ToolStripMenuItem();
            MenuCom_0                                   = new ToolStripMenuItem();
            MenuCom_1                                   = new ToolStripMenuItem();
            MenuCom_2                                   = new ToolStripMenuItem();
            MenuCom_3                                   = new ToolStripMenuItem();
            MenuCom_4                                   = new ToolStripMenuItem();
            MenuCom_5                                   = new ToolStripMenuItem();
            MenuCom_6                                   = new ToolStripMenuItem();
            MenuCom_7                                   = new ToolStripMenuItem();
            MenuTerm                                    = new ToolStripMenuItem();
            MenuTermOpen                                = new ToolStripMenuItem();
            MenuTermClose                               = new ToolStripMenuItem();
            toolStripSeparator1                         = new ToolStripSeparator();
            MenuTermKind_0                              = new ToolStripMenuItem();
            MenuTermKind_1                              = new ToolStripMenuItem();
            MenuTermKind_2                              = new ToolStripMenuItem();
            MenuTermKind_3                              = new ToolStripMenuItem();
            MenuTermKind_4                              = new ToolStripMenuItem();
            MenuTermKind_5                              = new ToolStripMenuItem();
            MenuTermKind_6                              = new ToolStripMenuItem();
            MenuSensorRange                             = new ToolStripMenuItem();
            MenuSensorRange_DeviceSet                   = new ToolStripMenuItem();
            toolStripSeparator2                         = new ToolStripSeparator();
            MenuSensorRange_Auto                        = new ToolStripMenuItem();
            toolStripSeparator3                         = new ToolStripSeparator();
            MenuSensorRangePlus_0                       = new ToolStripMenuItem();
            MenuSensorRangePlus_1                       = new ToolStripMenuItem();
            MenuSensorRangePlus_2                       = new ToolStripMenuItem();
            MenuSensorRangePlus_3                       = new ToolStripMenuItem();
            MenuSensorRangePlus_4                       = new ToolStripMenuItem();
            MenuSensorRangePlus_5                       = new ToolStripMenuItem();
            MenuSensorRangePlus_6                       = new ToolStripMenuItem();
            MenuSensorRangePlus_7                       = new ToolStripMenuItem();
            MenuSensorRangePlus_8                       = new ToolStripMenuItem();
            MenuSensorRangePlus_9                       = new ToolStripMenuItem();
            MenuSensorRangePlus_10                      = new ToolStripMenuItem();
            MenuSensorRangePlus_11                      = new ToolStripMenuItem();
            MenuSensorRangePlus_12                      = new ToolStripMenuItem();
            toolStripSeparator7                         = new ToolStripSeparator();
            MenuSensorRangeNonMinus                     = new ToolStripMenuItem();
            MenuSensorRangeCoupling                     = new ToolStripMenuItem();
            MenuSensorRangeMinus_01                     = new ToolStripMenuItem();
            MenuSensorRangeMinus_02                     = new ToolStripMenuItem();
            MenuSensorRangeMinus_03                     = new ToolStripMenuItem();
            MenuSensorRangeMinus_04                     = new ToolStripMenuItem();
            MenuSensorRangeMinus_05                     = new ToolStripMenuItem();
            MenuSampling                                = new ToolStripMenuItem();
            MenuSampling_Auto                           = new ToolStripMenuItem();
            toolStripSeparator6                         = new ToolStripSeparator();
            MenuSamplingKind_0                          = new ToolStripMenuItem();
            MenuSamplingKind_1                          = new ToolStripMenuItem();
            MenuSamplingKind_2                          = new ToolStripMenuItem();
            MenuSamplingKind_3                          = new ToolStripMenuItem();
            MenuSamplingKind_4                          = new ToolStripMenuItem();
            MenuSamplingKind_5                          = new ToolStripMenuItem();
            MenuSamplingKind_6                          = new ToolStripMenuItem();
            MenuSamplingKind_7                          = new ToolStripMenuItem();
            MenuSamplingKind_8                          = new ToolStripMenuItem();
            MenuSamplingKind_9                          = new ToolStripMenuItem();
            MenuSamplingKind_10                         = new ToolStripMenuItem();
            MenuSamplingKind_11                         = new ToolStripMenuItem();
            MenuSamplingKind_12                         = new ToolStripMenuItem();
            MenuSamplingKind_13                         = new ToolStripMenuItem();
            MenuSamplingKind_14                         = new ToolStripMenuItem();
            MenuSamplingKind_15                         = new ToolStripMenuItem();
            MenuUnit                                    = new ToolStripMenuItem();
            MenuUnit_Auto                               = new ToolStripMenuItem();
            toolStripSeparator4                         = new ToolStripSeparator();
            MenuUnitKind_0                              = new ToolStripMenuItem();
            MenuUnitKind_1                              = new ToolStripMenuItem();
            MenuUnitKind_2                              = new ToolStripMenuItem();
            MenuUnitKind_3                              = new ToolStripMenuItem();
            MenuUnitKind_4                              = new ToolStripMenuItem();
            MenuUnitKind_5                              = new ToolStripMenuItem();
            MenuUnitKind_6                              = new ToolStripMenuItem();
            MenuUnitKind_7                              = new ToolStripMenuItem();
            MenuUnitKind_8                              = new ToolStripMenuItem();
            MenuUnitKind_9                              = new ToolStripMenuItem();
            MenuUnitKind_10                             = new ToolStripMenuItem();
            MenuUnitKind_11                             = new ToolStripMenuItem();
            toolStripSeparator5                         = new ToolStripSeparator();
            MenuUnitKind_Input                          = new ToolStripMenuItem();
            MenuAvarage                                 = new ToolStripMenuItem();
            MenuCoefficient                             = new ToolStripMenuItem();
            MenuLogMode                                 = new ToolStripMenuItem();
            MenuLimitSetiing                            = new ToolStripMenuItem();
            MenuDeviceSetting                           = new ToolStripMenuItem();
            MenuDeviceSettingMode1                      = new ToolStripMenuItem();
            MenuDeviceSettingMode2                      = new ToolStripMenuItem();
            MenuDeviceSettingLog                        = new ToolStripMenuItem();
            MenuDispLimit                               = new ToolStripMenuItem();
      
            groupBox1                                   = new GroupBox();
            RadioBtmSelFile                             = new RadioButton();
            RadioBtmSelMeas                             = new RadioButton();
            groupBox2                                   = new GroupBox();
            CheckBoxDispMode                            = new System.Windows.Forms.CheckBox();
            LblAveData                                  = new Label();
            LblUnit                                     = new Label();
            groupBox6                                   = new GroupBox();
            LblDataCount                                = new Label();
            label16                                     = new Label();
            groupBox3                                   = new GroupBox();
            LblSampling                                 = new Label();
            label5                                      = new Label();
            label7                                      = new Label();
            LblCoefficient                              = new Label();
            label4                                      = new Label();
            groupBox4                                   = new GroupBox();
            LblBattry                                   = new Label();
            label1                                      = new Label();
            label6                                      = new Label();
            label17                                     = new Label();
            LblStartTime                                = new Label();
            label19                                     = new Label();
            TxtReadFileName                             = new TextBox();
            TxtWriteFileName                            = new TextBox();
            LblDeviceStatus                             = new Label();
            cmbPageSec                                  = new ComboBox();
            checkBoxChartAutoShrink                     = new CheckBox();
            BtnChartExpansion                           = new Button();
            BtnChartShrink                              = new Button();
            groupBox5                                   = new GroupBox();
            txtUnit4                                    = new TextBox();
            txtBatt4                                    = new TextBox();
            txtVal4                                     = new TextBox();
            txtDevName4                                 = new TextBox();
            txtUnit3                                    = new TextBox();
            txtBatt3                                    = new TextBox();
            txtVal3                                     = new TextBox();
            txtDevName3                                 = new TextBox();
            txtUnit2                                    = new TextBox();
            txtBatt2                                    = new TextBox();
            txtVal2                                     = new TextBox();
            txtDevName2                                 = new TextBox();
            txtUnit1                                    = new TextBox();
            txtBatt1                                    = new TextBox();
            txtVal1                                     = new TextBox();
            txtDevName1                                 = new TextBox();
            textBox1                                    = new TextBox();
            LblSelectLine                               = new Label();
            FormsPlot                                   = new ScottPlot.FormsPlot();
            PlotScrollBar                               = new HScrollBar();
            BtnMeasStart                                = new Button();
            BtnMeasStop                                 = new Button();
            BtnSaveCsv                                  = new Button();
            BtnFileDisp                                 = new Button();
            checkBoxLogSelect                           = new CheckBox();
            checkBoxLmtUpper                            = new CheckBox();
            checkBoxLmtLower                            = new CheckBox();
            LblLmtUpper                                 = new Label();
            LblLmtLower                                 = new Label();
            checkBoxAverage                             = new CheckBox();
            LblAverage                                  = new Label();
            label12                                     = new Label();
            BtnPrint                                    = new Button();
            statusStrip1                                = new StatusStrip();
            toolStripComStatus                          = new ToolStripStatusLabel();
            toolStripStatusLabel                        = new ToolStripStatusLabel();
            TimerBleStartCheck                          = new System.Windows.Forms.Timer(this.components);
            PlotRenderTimer                             = new System.Windows.Forms.Timer(this.components);
            CreatePlotTimer                             = new System.Windows.Forms.Timer(this.components);
            GetAllModeDataTimer                         = new System.Windows.Forms.Timer(this.components);

            PrintDocument1                              = new System.Drawing.Printing.PrintDocument();
            PrintDialog1                                = new System.Windows.Forms.PrintDialog();

            BlinkTimer                                  = new System.Windows.Forms.Timer(this.components);
            TimerLogFin                                 = new System.Windows.Forms.Timer(this.components);

            lblVersion                                  = new Label();

            LblMeasData                                 = new Label();
            G_disp_cmbBox                               = new ComboBox();
            label2                                      = new Label();
            ヘルプToolStripMenuItem                     = new ToolStripMenuItem();
      
            menuStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1　← 一番上のメニュー
            // 
            menuStrip1.BackColor = Color.AntiqueWhite;
            menuStrip1.ImageScalingSize = new Size(20, 20);
            menuStrip1.Items.AddRange(new ToolStripItem[] { MenuFile, MenuBleSetting, MenuPort, MenuTerm, MenuSensorRange, MenuSampling, MenuUnit, MenuAvarage, MenuCoefficient, MenuLogMode, MenuLimitSetiing, MenuDeviceSetting, MenuDispLimit });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new Padding(4, 2, 0, 2);
            menuStrip1.Size = new Size(1334, 24);
            menuStrip1.TabIndex = 2;
            menuStrip1.Text = "menuStrip1";
            // 
            // MenuFile = メニュー
            // 
            MenuFile.DropDownItems.AddRange(new ToolStripItem[] { ヘルプToolStripMenuItem, MenuExit });
            MenuFile.Name                 = "MenuFile";
            MenuFile.ShortcutKeyDisplayString = "F";
            MenuFile.ShortcutKeys         = Keys.F | Keys.Alt;
            MenuFile.Size                 = new Size(66, 20);
            MenuFile.Text                 = "メニュー(&F)";
            // 
            // MenuExit　アプリケーション終了
            // 
            MenuExit.Name                 = "MenuExit";
            MenuExit.Size                 = new Size(180, 22);
            MenuExit.Text                 = "終了";
            MenuExit.Click               += new System.EventHandler(this.MenuExit_Click);
            // 
            // MenuBleSetting　BLE接続設定
            // 
            MenuBleSetting.Name           = "MenuBleSetting";
            MenuBleSetting.ShortcutKeyDisplayString = "B";
            MenuBleSetting.Size           = new Size(77, 20);
            MenuBleSetting.Text           = "BLE接続(&B)";
            MenuBleSetting.Click         += new System.EventHandler(this.MenuBleSetting_Click);
            // 
            // MenuPort
            // 
            MenuPort.DropDownItems.AddRange(new ToolStripItem[] { MenuCom_0, MenuCom_1, MenuCom_2, MenuCom_3, MenuCom_4, MenuCom_5, MenuCom_6, MenuCom_7 });
            MenuPort.Name                 = "MenuPort";
            MenuPort.RightToLeftAutoMirrorImage = true;
            MenuPort.ShortcutKeyDisplayString = "C";
            MenuPort.ShortcutKeys         = ((Keys)((Keys.C | Keys.Alt)));
            MenuPort.Size                 = new Size(72, 20);
            MenuPort.Text                 = "COMM(&C)";
            MenuPort.Visible              = false;
            // 
            // MenuCom_0
            // 
            MenuCom_0.Name                = "MenuCom_0";
            MenuCom_0.Size                = new Size(107, 22);
            MenuCom_0.Text                = "COM1";
            // 
            // MenuCom_1
            // 
            MenuCom_1.Name                = "MenuCom_1";
            MenuCom_1.Size                = new Size(107, 22);
            MenuCom_1.Text                = "COM2";
            // 
            // MenuCom_2
            // 
            MenuCom_2.Name                = "MenuCom_2";
            MenuCom_2.Size                = new Size(107, 22);
            MenuCom_2.Text                = "COM3";
            // 
            // MenuCom_3
            // 
            MenuCom_3.Name                = "MenuCom_3";
            MenuCom_3.Size                = new Size(107, 22);
            MenuCom_3.Text                = "COM4";
            // 
            // MenuCom_4
            // 
            MenuCom_4.Name                = "MenuCom_4";
            MenuCom_4.Size                = new Size(107, 22);
            MenuCom_4.Text                = "COM5";
            // 
            // MenuCom_5
            // 
            MenuCom_5.Name                = "MenuCom_5";
            MenuCom_5.Size                = new Size(107, 22);
            MenuCom_5.Text                = "COM6";
            // 
            // MenuCom_6
            // 
            MenuCom_6.Name                = "MenuCom_6";
            MenuCom_6.Size                = new Size(107, 22);
            MenuCom_6.Text                = "COM7";
            // 
            // MenuCom_7
            // 
            MenuCom_7.Name                = "MenuCom_7";
            MenuCom_7.Size                = new Size(107, 22);
            MenuCom_7.Text                = "COM8";
            // 
            // MenuTerm = 無線オープン、無線クローズ
            // 
            MenuTerm.DropDownItems.AddRange(new ToolStripItem[] { MenuTermOpen, MenuTermClose, toolStripSeparator1, MenuTermKind_0, MenuTermKind_1, MenuTermKind_2, MenuTermKind_3, MenuTermKind_4, MenuTermKind_5, MenuTermKind_6 });
            MenuTerm.Name                 = "MenuTerm";
            MenuTerm.ShortcutKeyDisplayString = "T";
            MenuTerm.ShortcutKeys         = Keys.T | Keys.Alt;
            MenuTerm.Size                 = new Size(58, 20);
            MenuTerm.Text                 = "Term(&T)";
            // 
            // MenuTermOpen
            // 
            MenuTermOpen.Name             = "MenuTermOpen";
            MenuTermOpen.Size             = new Size(122, 22);
            MenuTermOpen.Text             = "接続開始";
            // 
            // MenuTermClose
            // 
            MenuTermClose.Name            = "MenuTermClose";
            MenuTermClose.Size            = new Size(122, 22);
            MenuTermClose.Text            = "接続停止";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name      = "toolStripSeparator1";
            toolStripSeparator1.Size      = new Size(119, 6);
            // 
            // MenuTermKind_0
            // 
            MenuTermKind_0.Name           = "MenuTermKind_0";
            MenuTermKind_0.Size           = new Size(122, 22);
            MenuTermKind_0.Text           = "KDM32";
            // 
            // MenuTermKind_1
            // 
            MenuTermKind_1.Name           = "MenuTermKind_1";
            MenuTermKind_1.Size           = new Size(122, 22);
            MenuTermKind_1.Text           = "KS3200";
            // 
            // MenuTermKind_2
            // 
            MenuTermKind_2.Name           = "MenuTermKind_2";
            MenuTermKind_2.Size           = new Size(122, 22);
            MenuTermKind_2.Text           = "KSM3200";
            // 
            // MenuTermKind_3
            // 
            MenuTermKind_3.Name           = "MenuTermKind_3";
            MenuTermKind_3.Size           = new Size(122, 22);
            MenuTermKind_3.Text           = "予備１";
            // 
            // MenuTermKind_4
            // 
            MenuTermKind_4.Name           = "MenuTermKind_4";
            MenuTermKind_4.Size           = new Size(122, 22);
            MenuTermKind_4.Text           = "予備２";
            // 
            // MenuTermKind_5
            // 
            MenuTermKind_5.Name           = "MenuTermKind_5";
            MenuTermKind_5.Size           = new Size(122, 22);
            MenuTermKind_5.Text           = "予備３";
            // 
            // MenuTermKind_6
            // 
            MenuTermKind_6.Name           = "MenuTermKind_6";
            MenuTermKind_6.Size           = new Size(122, 22);
            MenuTermKind_6.Text           = "予備４";
            // 
            // MenuSensorRange = 機器設定、自動(マニュアル)、1～12レンジ
            // 
            MenuSensorRange.DropDownItems.AddRange(new ToolStripItem[] { MenuSensorRange_DeviceSet, toolStripSeparator2, MenuSensorRange_Auto, toolStripSeparator3, MenuSensorRangePlus_0, MenuSensorRangePlus_1, MenuSensorRangePlus_2, MenuSensorRangePlus_3, MenuSensorRangePlus_4, MenuSensorRangePlus_5, MenuSensorRangePlus_6, MenuSensorRangePlus_7, MenuSensorRangePlus_8, MenuSensorRangePlus_9, MenuSensorRangePlus_10, MenuSensorRangePlus_11, MenuSensorRangePlus_12, toolStripSeparator7, MenuSensorRangeNonMinus, MenuSensorRangeCoupling, MenuSensorRangeMinus_01, MenuSensorRangeMinus_02, MenuSensorRangeMinus_03, MenuSensorRangeMinus_04, MenuSensorRangeMinus_05  });
            MenuSensorRange.Name          = "MenuSensorRange";
            MenuSensorRange.ShortcutKeyDisplayString = "R";
            MenuSensorRange.ShortcutKeys  = Keys.R | Keys.Alt;
            MenuSensorRange.ShowShortcutKeys = false;
            MenuSensorRange.Size          = new Size(99, 20);
            MenuSensorRange.Text          = "センサーレンジ(&R)";
            // 
            // MenuSensorRange_DeviceSet
            // 
            MenuSensorRange_DeviceSet.Name= "MenuSensorRange_DeviceSet";
            MenuSensorRange_DeviceSet.Size= new Size(170, 22);
            MenuSensorRange_DeviceSet.Text= "自動（機器設定）";
            MenuSensorRange_DeviceSet.Click+= new System.EventHandler(this.MenuRange_Auto_Click);
            // 
            // MenuSensorRange_Auto
            // 
            MenuSensorRange_Auto.Name     = "MenuSensorRange_Auto";
            MenuSensorRange_Auto.Size     = new Size(170, 22);
            MenuSensorRange_Auto.Text     = "AutoRange";
            MenuSensorRange_Auto.Click   += new System.EventHandler(this.MenuRange_Manual_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name      = "toolStripSeparator2";
            toolStripSeparator2.Size      = new Size(167, 6);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name      = "toolStripSeparator3";
            toolStripSeparator3.Size      = new Size(167, 6);
            // 
            // MenuSensorRangePlus_0
            // 
            MenuSensorRangePlus_0.Name    = "MenuSensorRangePlus_0";
            MenuSensorRangePlus_0.Size    = new Size(170, 22);
            MenuSensorRangePlus_0.Text    = "1.0";
            MenuSensorRangePlus_0.Click  += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_1
            // 
            MenuSensorRangePlus_1.Name    = "MenuSensorRangePlus_1";
            MenuSensorRangePlus_1.Size    = new Size(170, 22);
            MenuSensorRangePlus_1.Text    = "2.0";
            MenuSensorRangePlus_1.Click  += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_2
            // 
            MenuSensorRangePlus_2.Name    = "MenuSensorRangePlus_2";
            MenuSensorRangePlus_2.Size    = new Size(170, 22);
            MenuSensorRangePlus_2.Text    = "5.0";
            MenuSensorRangePlus_2.Click  += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_3
            // 
            MenuSensorRangePlus_3.Name    = "MenuSensorRangePlus_3";
            MenuSensorRangePlus_3.Size    = new Size(170, 22);
            MenuSensorRangePlus_3.Text    = "10.0";
            MenuSensorRangePlus_3.Click  += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_4
            // 
            MenuSensorRangePlus_4.Name    = "MenuSensorRangePlus_4";
            MenuSensorRangePlus_4.Size    = new Size(170, 22);
            MenuSensorRangePlus_4.Text    = "20.0";
            MenuSensorRangePlus_4.Click  += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_5
            // 
            MenuSensorRangePlus_5.Name    = "MenuSensorRangePlus_5";
            MenuSensorRangePlus_5.Size    = new Size(170, 22);
            MenuSensorRangePlus_5.Text    = "35.0";
            MenuSensorRangePlus_5.Click  += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_6
            // 
            MenuSensorRangePlus_6.Name    = "MenuSensorRangePlus_6";
            MenuSensorRangePlus_6.Size    = new Size(170, 22);
            MenuSensorRangePlus_6.Text    = "70.0";
            MenuSensorRangePlus_6.Click  += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_7
            // 
            MenuSensorRangePlus_7.Name    = "MenuSensorRangePlus_7";
            MenuSensorRangePlus_7.Size    = new Size(170, 22);
            MenuSensorRangePlus_7.Text    = "100";
            MenuSensorRangePlus_7.Click  += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_8
            // 
            MenuSensorRangePlus_8.Name    = "MenuSensorRangePlus_8";
            MenuSensorRangePlus_8.Size    = new Size(170, 22);
            MenuSensorRangePlus_8.Text    = "200";
            MenuSensorRangePlus_8.Click  += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_9
            // 
            MenuSensorRangePlus_9.Name    = "MenuSensorRangePlus_9";
            MenuSensorRangePlus_9.Size    = new Size(170, 22);
            MenuSensorRangePlus_9.Text    = "500";
            MenuSensorRangePlus_9.Click  += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_10
            // 
            MenuSensorRangePlus_10.Name   = "MenuSensorRangePlus_10";
            MenuSensorRangePlus_10.Size   = new Size(170, 22);
            MenuSensorRangePlus_10.Text   = "1000";
            MenuSensorRangePlus_10.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_11
            // 
            MenuSensorRangePlus_11.Name = "MenuSensorRangePlus_11";
            MenuSensorRangePlus_11.Size = new Size(170, 22);
            MenuSensorRangePlus_11.Text = "2500";
            MenuSensorRangePlus_11.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_12
            // 
            MenuSensorRangePlus_12.Name = "MenuSensorRangePlus_12";
            MenuSensorRangePlus_12.Size = new Size(170, 22);
            MenuSensorRangePlus_12.Text = "5000";
            MenuSensorRangePlus_12.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            //
            //toolStripSeparator7
            //
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(167, 6);
            //
            //MenuSensorRangeNonMinus
            //
            MenuSensorRangeNonMinus.Name = "MenuSensorRangeNonMinus";
            MenuSensorRangeNonMinus.Size = new Size(170, 22);
            MenuSensorRangeNonMinus.Text = "0(マイナス無し)";
            MenuSensorRangeNonMinus.Click += new System.EventHandler(this.MenuSensorRangeNonMinus_Click);
            //
            //MenuSensorRangeCoupling
            //
            MenuSensorRangeCoupling.Name = "MenuSensorRangeCoupling";
            MenuSensorRangeCoupling.Size = new Size(170, 22);
            MenuSensorRangeCoupling.Text = " 連成";
            MenuSensorRangeCoupling.Click += new System.EventHandler(this.MenuSensorRangeCoupling_Click);
            // 
            // MenuSensorRangeMinus_01
            // 
            MenuSensorRangeMinus_01.Name = "MenuSensorRangeMinus_01";
            MenuSensorRangeMinus_01.Size = new Size(170, 22);
            MenuSensorRangeMinus_01.Text = "-1.0";
            MenuSensorRangeMinus_01.Click += new System.EventHandler(this.MenuStripMinusRange_Click);
            // 
            // MenuSensorRangeMinus_02
            // 
            MenuSensorRangeMinus_02.Name = "MenuSensorRangeMinus_02";
            MenuSensorRangeMinus_02.Size = new Size(170, 22);
            MenuSensorRangeMinus_02.Text = "-10.0";
            MenuSensorRangeMinus_02.Click += new System.EventHandler(this.MenuStripMinusRange_Click);
            // 
            // MenuSensorRangeMinus_03
            // 
            MenuSensorRangeMinus_03.Name = "MenuSensorRangeMinus_03";
            MenuSensorRangeMinus_03.Size = new Size(170, 22);
            MenuSensorRangeMinus_03.Text = "-20.0";
            MenuSensorRangeMinus_03.Click += new System.EventHandler(this.MenuStripMinusRange_Click);
            // 
            // MenuSensorRangeMinus_04
            // 
            MenuSensorRangeMinus_04.Name = "MenuSensorRangeMinus_04";
            MenuSensorRangeMinus_04.Size = new Size(170, 22);
            MenuSensorRangeMinus_04.Text = "-50.0";
            MenuSensorRangeMinus_04.Click += new System.EventHandler(this.MenuStripMinusRange_Click);
            // 
            // MenuSensorRangeMinus_05
            // 
            MenuSensorRangeMinus_05.Name = "MenuSensorRangeMinus_05";
            MenuSensorRangeMinus_05.Size = new Size(170, 22);
            MenuSensorRangeMinus_05.Text = "-100.0";
            MenuSensorRangeMinus_05.Click += new System.EventHandler(this.MenuStripMinusRange_Click);
            // 
            // MenuSampling = サンプリング
            // 
            MenuSampling.DropDownItems.AddRange(new ToolStripItem[] { MenuSampling_Auto, toolStripSeparator6, MenuSamplingKind_0, MenuSamplingKind_1, MenuSamplingKind_2, MenuSamplingKind_3, MenuSamplingKind_4, MenuSamplingKind_5, MenuSamplingKind_6, MenuSamplingKind_7, MenuSamplingKind_8, MenuSamplingKind_9, MenuSamplingKind_10, MenuSamplingKind_11, MenuSamplingKind_12, MenuSamplingKind_13, MenuSamplingKind_14, MenuSamplingKind_15 });
            MenuSampling.Name             = "MenuSampling";
            MenuSampling.ShortcutKeyDisplayString = "S";
            MenuSampling.ShortcutKeys     = Keys.S | Keys.Alt;
            MenuSampling.Size             = new Size(87, 20);
            MenuSampling.Text             = "サンプリング(&S)";
            // 
            // MenuSampling_Auto
            // 
            MenuSampling_Auto.Name        = "MenuSampling_Auto";
            MenuSampling_Auto.Size        = new Size(118, 22);
            MenuSampling_Auto.Text        = "自動";
            MenuSampling_Auto.Click      += new System.EventHandler(this.MenuSampling_Auto_Click);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name      = "toolStripSeparator6";
            toolStripSeparator6.Size      = new Size(115, 6);
            // 
            // MenuSamplingKind_0
            // 
            MenuSamplingKind_0.Name       = "MenuSamplingKind_0";
            MenuSamplingKind_0.Size       = new Size(118, 22);
            MenuSamplingKind_0.Text       = "10 ms";
            MenuSamplingKind_0.Click     += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_1
            // 
            MenuSamplingKind_1.Name       = "MenuSamplingKind_1";
            MenuSamplingKind_1.Size       = new Size(118, 22);
            MenuSamplingKind_1.Text       = "100 ms";
            MenuSamplingKind_1.Click     += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_2
            // 
            MenuSamplingKind_2.Name       = "MenuSamplingKind_2";
            MenuSamplingKind_2.Size       = new Size(118, 22);
            MenuSamplingKind_2.Text       = "200 ms";
            MenuSamplingKind_2.Click     += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_3
            // 
            MenuSamplingKind_3.Name       = "MenuSamplingKind_3";
            MenuSamplingKind_3.Size       = new Size(118, 22);
            MenuSamplingKind_3.Text       = "500 ms";
            MenuSamplingKind_3.Click     += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_4
            // 
            MenuSamplingKind_4.Name       = "MenuSamplingKind_4";
            MenuSamplingKind_4.Size       = new Size(118, 22);
            MenuSamplingKind_4.Text       = "1 sec";
            MenuSamplingKind_4.Click     += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_5
            // 
            MenuSamplingKind_5.Name       = "MenuSamplingKind_5";
            MenuSamplingKind_5.Size       = new Size(118, 22);
            MenuSamplingKind_5.Text       = "2 sec";
            MenuSamplingKind_5.Click     += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_6
            // 
            MenuSamplingKind_6.Name       = "MenuSamplingKind_6";
            MenuSamplingKind_6.Size       = new Size(118, 22);
            MenuSamplingKind_6.Text       = "5 sec";
            MenuSamplingKind_6.Click     += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_7
            // 
            MenuSamplingKind_7.Name   = "MenuSamplingKind_7";
            MenuSamplingKind_7.Size   = new Size(118, 22);
            MenuSamplingKind_7.Text   = "10 sec";
            MenuSamplingKind_7.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_8
            // 
            MenuSamplingKind_8.Name   = "MenuSamplingKind_8";
            MenuSamplingKind_8.Size   = new Size(118, 22);
            MenuSamplingKind_8.Text   = "20 sec";
            MenuSamplingKind_8.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_9
            // 
            MenuSamplingKind_9.Name   = "MenuSamplingKind_9";
            MenuSamplingKind_9.Size   = new Size(118, 22);
            MenuSamplingKind_9.Text   = "30 sec";
            MenuSamplingKind_9.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_10
            // 
            MenuSamplingKind_10.Name   = "MenuSamplingKind_10";
            MenuSamplingKind_10.Size   = new Size(118, 22);
            MenuSamplingKind_10.Text   = "60 sec";
            MenuSamplingKind_10.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_11
            // 
            MenuSamplingKind_11.Name   = "MenuSamplingKind_11";
            MenuSamplingKind_11.Size   = new Size(118, 22);
            MenuSamplingKind_11.Text   = "180 sec";
            MenuSamplingKind_11.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_12
            // 
            MenuSamplingKind_12.Name   = "MenuSamplingKind_12";
            MenuSamplingKind_12.Size   = new Size(118, 22);
            MenuSamplingKind_12.Text   = "300 sec";
            MenuSamplingKind_12.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_13
            // 
            MenuSamplingKind_13.Name   = "MenuSamplingKind_13";
            MenuSamplingKind_13.Size   = new Size(118, 22);
            MenuSamplingKind_13.Text   = "600 sec";
            MenuSamplingKind_13.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_14
            // 
            MenuSamplingKind_14.Name   = "MenuSamplingKind_14";
            MenuSamplingKind_14.Size   = new Size(118, 22);
            MenuSamplingKind_14.Text   = "1800 sec";
            MenuSamplingKind_14.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_15
            // 
            MenuSamplingKind_15.Name   = "MenuSamplingKind_15";
            MenuSamplingKind_15.Size   = new Size(118, 22);
            MenuSamplingKind_15.Text   = "3600 sec";
            MenuSamplingKind_15.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuUnit = 単位（自動、Pa～無し）
            // 
            MenuUnit.DropDownItems.AddRange(new ToolStripItem[] { MenuUnit_Auto, toolStripSeparator4, MenuUnitKind_0, MenuUnitKind_1, MenuUnitKind_2, MenuUnitKind_3, MenuUnitKind_4, MenuUnitKind_5, MenuUnitKind_6, MenuUnitKind_7, MenuUnitKind_8, MenuUnitKind_9, MenuUnitKind_10, MenuUnitKind_11, toolStripSeparator5, MenuUnitKind_Input});
            MenuUnit.Name                 = "MenuUnit";
            MenuUnit.ShortcutKeyDisplayString = "U";
            MenuUnit.ShortcutKeys         = Keys.U | Keys.Alt;
            MenuUnit.Size                 = new Size(59, 20);
            MenuUnit.Text                 = "単位(&U)";
            // 
            // MenuUnit_Auto
            // 
            MenuUnit_Auto.Name            = "MenuUnit_Auto";
            MenuUnit_Auto.Size            = new Size(124, 22);
            MenuUnit_Auto.Text            = "自動";
            MenuUnit_Auto.Click          += new System.EventHandler(this.MenuUnit_Auto_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name      = "toolStripSeparator4";
            toolStripSeparator4.Size      = new Size(121, 6);
            // 
            // MenuUnitKind_0
            // 
            MenuUnitKind_0.Name           = "MenuUnitKind_0";
            MenuUnitKind_0.Size           = new Size(124, 22);
            MenuUnitKind_0.Text           = "Pa";
            MenuUnitKind_0.Click         += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_1
            // 
            MenuUnitKind_1.Name           = "MenuUnitKind_1";
            MenuUnitKind_1.Size           = new Size(124, 22);
            MenuUnitKind_1.Text           = "kPa";
            MenuUnitKind_1.Click         += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_2
            // 
            MenuUnitKind_2.Name           = "MenuUnitKind_2";
            MenuUnitKind_2.Size           = new Size(124, 22);
            MenuUnitKind_2.Text           = "MPa";
            MenuUnitKind_2.Click         += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_3
            // 
            MenuUnitKind_3.Name           = "MenuUnitKind_3";
            MenuUnitKind_3.Size           = new Size(124, 22);
            MenuUnitKind_3.Text           = "PSI";
            MenuUnitKind_3.Click         += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_4
            // 
            MenuUnitKind_4.Name           = "MenuUnitKind_4";
            MenuUnitKind_4.Size           = new Size(124, 22);
            MenuUnitKind_4.Text           = "kPSI";
            MenuUnitKind_4.Click         += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_5
            // 
            MenuUnitKind_5.Name           = "MenuUnitKind_5";
            MenuUnitKind_5.Size           = new Size(124, 22);
            MenuUnitKind_5.Text           = "N";
            MenuUnitKind_5.Click         += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_6
            // 
            MenuUnitKind_6.Name           = "MenuUnitKind_6";
            MenuUnitKind_6.Size           = new Size(124, 22);
            MenuUnitKind_6.Text           = "kN";
            MenuUnitKind_6.Click         += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_7
            // 
            MenuUnitKind_7.Name           = "MenuUnitKind_7";
            MenuUnitKind_7.Size           = new Size(124, 22);
            MenuUnitKind_7.Text           = "mmHg";
            MenuUnitKind_7.Click         += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_8
            // 
            MenuUnitKind_8.Name           = "MenuUnitKind_8";
            MenuUnitKind_8.Size           = new Size(124, 22);
            MenuUnitKind_8.Text           = "kmmHg";
            MenuUnitKind_8.Click         += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_9
            // 
            MenuUnitKind_9.Name           = "MenuUnitKind_9";
            MenuUnitKind_9.Size           = new Size(124, 22);
            MenuUnitKind_9.Text           = "kgf/cm2";
            MenuUnitKind_9.Click         += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_10
            // 
            MenuUnitKind_10.Name          = "MenuUnitKind_10";
            MenuUnitKind_10.Size          = new Size(124, 22);
            MenuUnitKind_10.Text          = "kkgf/cm2";
            MenuUnitKind_10.Click        += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_11
            // 
            MenuUnitKind_11.Name          = "MenuUnitKind_11";
            MenuUnitKind_11.Size          = new Size(124, 22);
            MenuUnitKind_11.Text          = "無し";
            MenuUnitKind_11.Click        += new System.EventHandler(this.MenuStripUnit_Click);
            //toolStripSeparator5
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(121, 6);

            MenuUnitKind_Input.Name = "MenuUnitKind_Input";
            MenuUnitKind_Input.Size = new Size(124, 22);
            MenuUnitKind_Input.Text = "入力";
            MenuUnitKind_Input.Click += new System.EventHandler(this.MenuUnitKind_Input_Click);
            // 
            // MenuAvarage = 移動平均
            // 
            MenuAvarage.Name              = "MenuAvarage";
            MenuAvarage.ShortcutKeyDisplayString = "A";
            MenuAvarage.ShortcutKeys      = Keys.A | Keys.Alt;
            MenuAvarage.Size              = new Size(83, 20);
            MenuAvarage.Text              = "移動平均(&A)";
            MenuAvarage.Click            += new System.EventHandler(this.MenuAvarage_Click);
            // 
            // MenuCoefficient = 係数
            // 
            MenuCoefficient.Name          = "MenuCoefficient";
            MenuCoefficient.ShortcutKeyDisplayString = "K";
            MenuCoefficient.ShortcutKeys  = Keys.K | Keys.Alt;
            MenuCoefficient.Size          = new Size(58, 20);
            MenuCoefficient.Text          = "係数(&K)";
            MenuCoefficient.Click        += new System.EventHandler(this.MenuCoefficient_Click);
            //
            //MenuLogMode
            //
            MenuLogMode.Name = "MenuLogMode";
            MenuLogMode.Size = new Size(86, 20);
            MenuLogMode.Text = "ログ受信モード";
            MenuLogMode.Click += new System.EventHandler(modeToolStripMenuItem_Click);
            // 
            // MenuLimitSetiing = 上限値、下限値設定
            // 
            MenuLimitSetiing.Name         = "MenuLimitSetiing";
            MenuLimitSetiing.ShortcutKeyDisplayString = "L";
            MenuLimitSetiing.ShortcutKeys = Keys.L | Keys.Alt;
            MenuLimitSetiing.Size         = new Size(93, 20);
            MenuLimitSetiing.Text         = "上下限設定(&L)";
            MenuLimitSetiing.Click       += new System.EventHandler(this.MenuLimitSetiing_Click);
            // 
            // MenuDeviceSetting = 機器設定
            // 
            MenuDeviceSetting.DropDownItems.AddRange(new ToolStripItem[] { MenuDeviceSettingMode1, MenuDeviceSettingMode2, MenuDeviceSettingLog});
            MenuDeviceSetting.Name        = "MenuDeviceSetting";
            MenuDeviceSetting.ShortcutKeyDisplayString = "X";
            MenuDeviceSetting.ShortcutKeys = Keys.X | Keys.Alt;
            MenuDeviceSetting.Size        = new Size(82, 20);
            MenuDeviceSetting.Text        = "機器設定(&X)";
            MenuDeviceSetting.Click      += new System.EventHandler(this.MenuDeviceSetting_Click);
            // 
            // MenuDeviceSettingMode1 = モード１           enable:false,Visible:false
            // 
            MenuDeviceSettingMode1.Enabled = false;
            MenuDeviceSettingMode1.Name   = "MenuDeviceSettingMode1";
            MenuDeviceSettingMode1.Size   = new Size(169, 22);
            MenuDeviceSettingMode1.Text   = "Mode1";
            MenuDeviceSettingMode1.Visible = false;
            // 
            // MenuDeviceSettingMode2 = モード２           enable:false,Visible:false
            // 
            MenuDeviceSettingMode2.Enabled = false;
            MenuDeviceSettingMode2.Name   = "MenuDeviceSettingMode2";
            MenuDeviceSettingMode2.Size   = new Size(169, 22);
            MenuDeviceSettingMode2.Text   = "Mode2";
            MenuDeviceSettingMode2.Visible = false;
            // 
            // MenuDeviceSettingLog = ログ取得表示     enable:false,Visible:false
            // 
            MenuDeviceSettingLog.Enabled = false;
            MenuDeviceSettingLog.Name     = "MenuDeviceSettingLog";
            MenuDeviceSettingLog.Size     = new Size(169, 22);
            MenuDeviceSettingLog.Text     = "ログ取得/日付設定";            
            MenuDeviceSettingLog.Visible  = false;
            //
            //MenuDispLimit
            //
            MenuDispLimit.Name = "MenuDispLimit";
            MenuDispLimit.Size = new Size(93, 20);
            MenuDispLimit.Text = "表示データ制限";
            MenuDispLimit.Click += new EventHandler(表示データ制限ToolStripMenuItem_Click);

            // ***************************************************************************
            // GroupInfoの項目表示
            // ***************************************************************************
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(RadioBtmSelFile);
            groupBox1.Controls.Add(RadioBtmSelMeas);
            groupBox1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            groupBox1.Location = new Point(11, 32);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(217, 65);
            groupBox1.TabIndex = 11;
            groupBox1.TabStop = false;
            groupBox1.Text = "測定/読出しモード";
            // 
            // RadioBtmSelFile
            // 
            RadioBtmSelFile.Appearance =  Appearance.Button;
            RadioBtmSelFile.AutoCheck = false;
            RadioBtmSelFile.CheckAlign = ContentAlignment.MiddleCenter;
            RadioBtmSelFile.Location = new Point(111, 22);
            RadioBtmSelFile.Name = "RadioBtmSelFile";
            RadioBtmSelFile.Size = new Size(90, 30);
            RadioBtmSelFile.TabIndex = 12;
            RadioBtmSelFile.TabStop = true;
            RadioBtmSelFile.Text = "読出し";
            RadioBtmSelFile.TextAlign = ContentAlignment.MiddleCenter;
            RadioBtmSelFile.UseVisualStyleBackColor = true;
            RadioBtmSelFile.CheckedChanged += new EventHandler(this.RadioBtmSelFile_CheckedChanged);
            RadioBtmSelFile.Click+=new EventHandler(this.RadioBtmSelFile_Click);
            // 
            // RadioBtmSelMeas
            // 
            RadioBtmSelMeas.Appearance = Appearance.Button;
            RadioBtmSelMeas.AutoCheck = false;
            RadioBtmSelMeas.CheckAlign = ContentAlignment.MiddleCenter;
            RadioBtmSelMeas.Location = new Point(15, 22);
            RadioBtmSelMeas.Name = "RadioBtmSelMeas";
            RadioBtmSelMeas.Size = new Size(90, 30);
            RadioBtmSelMeas.TabIndex = 11;
            RadioBtmSelMeas.TabStop = true;
            RadioBtmSelMeas.Text = "測 定";
            RadioBtmSelMeas.TextAlign = ContentAlignment.MiddleCenter;
            RadioBtmSelMeas.UseVisualStyleBackColor = true;
            RadioBtmSelMeas.CheckedChanged += new EventHandler(this.RadioBtmSelMeas_CheckedChanged);
            RadioBtmSelMeas.Click += new EventHandler(this.RadioBtmSelMeas_Click);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(CheckBoxDispMode);
            groupBox2.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            groupBox2.Location = new Point(234, 32);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(150, 65);
            groupBox2.TabIndex = 16;
            groupBox2.TabStop = false;
            groupBox2.Text = "表示切替";
            // 
            // CheckBoxDispMode
            // 
            CheckBoxDispMode.Appearance = Appearance.Button;
            CheckBoxDispMode.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            CheckBoxDispMode.Location = new Point(15, 22);
            CheckBoxDispMode.Name = "CheckBoxDispMode";
            CheckBoxDispMode.Size = new Size(123, 30);
            CheckBoxDispMode.TabIndex = 16;
            CheckBoxDispMode.Text = "リアルタイム値";
            CheckBoxDispMode.TextAlign = ContentAlignment.MiddleCenter;
            CheckBoxDispMode.UseVisualStyleBackColor = true;
            CheckBoxDispMode.CheckedChanged += new EventHandler(this.CheckBoxDispMode_CheckedChanged);
            // 
            // LblAveData
            // 
            LblAveData.BorderStyle = BorderStyle.Fixed3D;
            LblAveData.Font = new Font("MS UI Gothic", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            LblAveData.Location = new Point(405, 39);
            LblAveData.Name = "LblAveData";
            LblAveData.Size = new Size(172, 55);
            LblAveData.TabIndex = 48;
            LblAveData.Text = "----";
            LblAveData.TextAlign = ContentAlignment.MiddleCenter;
            LblAveData.Visible = false;
            // 
            // LblUnit
            // 
            LblUnit.BorderStyle = BorderStyle.Fixed3D;
            LblUnit.Font = new Font("MS UI Gothic", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            LblUnit.Location = new Point(583, 39);
            LblUnit.Name = "LblUnit";
            LblUnit.Size = new Size(172, 55);
            LblUnit.TabIndex = 49;
            LblUnit.Text = "--";
            LblUnit.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(LblDataCount);
            groupBox6.Controls.Add(label16);
            groupBox6.Location = new Point(766, 32);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(152, 42);
            groupBox6.TabIndex = 50;
            groupBox6.TabStop = false;
            // 
            // LblDataCount
            // 
            LblDataCount.BorderStyle = BorderStyle.Fixed3D;
            LblDataCount.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            LblDataCount.Location = new Point(76, 15);
            LblDataCount.Name = "LblDataCount";
            LblDataCount.Size = new Size(66, 20);
            LblDataCount.TabIndex = 31;
            LblDataCount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label16.ImageAlign = ContentAlignment.MiddleLeft;
            label16.Location = new Point(6, 15);
            label16.Name = "label16";
            label16.Size = new Size(73, 20);
            label16.TabIndex = 30;
            label16.Text = "データ数：";
            label16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(LblSampling);
            groupBox3.Controls.Add(label5);
            groupBox3.Controls.Add(label7);
            groupBox3.Controls.Add(LblCoefficient);
            groupBox3.Controls.Add(label4);
            groupBox3.Location = new Point(945, 32);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(174, 65);
            groupBox3.TabIndex = 51;
            groupBox3.TabStop = false;
            // 
            // LblSampling
            // 
            LblSampling.BorderStyle = BorderStyle.Fixed3D;
            LblSampling.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            LblSampling.Location = new Point(88, 13);
            LblSampling.Name = "LblSampling";
            LblSampling.Size = new Size(52, 20);
            LblSampling.TabIndex = 21;
            LblSampling.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label5.Location = new Point(6, 15);
            label5.Name = "label5";
            label5.Size = new Size(89, 20);
            label5.TabIndex = 20;
            label5.Text = "サンプリング：";
            // 
            // label7
            // 
            label7.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label7.Location = new Point(146, 13);
            label7.Name = "label7";
            label7.Size = new Size(26, 20);
            label7.TabIndex = 22;
            label7.Text = "秒";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblCoefficient
            // 
            LblCoefficient.BorderStyle = BorderStyle.Fixed3D;
            LblCoefficient.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            LblCoefficient.Location = new Point(90, 39);
            LblCoefficient.Name = "LblCoefficient";
            LblCoefficient.Size = new Size(66, 20);
            LblCoefficient.TabIndex = 19;
            LblCoefficient.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label4.Location = new Point(6, 39);
            label4.Name = "label4";
            label4.Size = new Size(61, 20);
            label4.TabIndex = 14;
            label4.Text = "係数：";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(LblBattry);
            groupBox4.Controls.Add(label1);
            groupBox4.Controls.Add(label6);
            groupBox4.Location = new Point(1143, 32);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(173, 43);
            groupBox4.TabIndex = 52;
            groupBox4.TabStop = false;
            // 
            // LblBattry
            // 
            LblBattry.BorderStyle = BorderStyle.Fixed3D;
            LblBattry.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            LblBattry.Location = new Point(88, 15);
            LblBattry.Name = "LblBattry";
            LblBattry.Size = new Size(52, 20);
            LblBattry.TabIndex = 15;
            LblBattry.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label1.Location = new Point(6, 15);
            label1.Name = "label1";
            label1.Size = new Size(89, 20);
            label1.TabIndex = 10;
            label1.Text = "電池電圧：";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            label6.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label6.Location = new Point(146, 15);
            label6.Name = "label6";
            label6.Size = new Size(26, 20);
            label6.TabIndex = 16;
            label6.Text = "V";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            label17.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label17.Location = new Point(13, 106);
            label17.Name = "label17";
            label17.Size = new Size(127, 23);
            label17.TabIndex = 53;
            label17.Text = "測定開始時間：";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblStartTime
            // 
            LblStartTime.BorderStyle = BorderStyle.Fixed3D;
            LblStartTime.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            LblStartTime.Location = new Point(121, 106);
            LblStartTime.Name = "LblStartTime";
            LblStartTime.Size = new Size(195, 23);
            LblStartTime.TabIndex = 54;
            LblStartTime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            label19.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label19.Location = new Point(333, 106);
            label19.Name = "label19";
            label19.Size = new Size(84, 23);
            label19.TabIndex = 55;
            label19.Text = "ファイル名：";
            label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TxtReadFileName
            // 
            TxtReadFileName.Cursor = Cursors.IBeam;
            TxtReadFileName.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            TxtReadFileName.Location = new Point(405, 106);
            TxtReadFileName.MaximumSize = new Size(181, 23);
            TxtReadFileName.Name = "TxtReadFileName";
            TxtReadFileName.ReadOnly = true;
            TxtReadFileName.ScrollBars = ScrollBars.Horizontal;
            TxtReadFileName.Size = new Size(181, 23);
            TxtReadFileName.TabIndex = 56;
            TxtReadFileName.TabStop = false;
            TxtReadFileName.Tag = "";
            TxtReadFileName.Visible = false;
            // 
            // TxtWriteFileName
            // 
            TxtWriteFileName.Cursor = Cursors.IBeam;
            TxtWriteFileName.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            TxtWriteFileName.Location = new Point(405, 106);
            TxtWriteFileName.MaximumSize = new Size(181, 23);
            TxtWriteFileName.Name = "TxtWriteFileName";
            TxtWriteFileName.ScrollBars = ScrollBars.Horizontal;
            TxtWriteFileName.Size = new Size(181, 23);
            TxtWriteFileName.TabIndex = 57;
            TxtWriteFileName.Tag = "";
            TxtWriteFileName.DoubleClick+=new EventHandler(this.TxtWriteFileName_DoubleClick);
            TxtWriteFileName.Enter += new EventHandler(this.TxtWriteFileName_Enter);
            TxtWriteFileName.Validating += new CancelEventHandler(this.TxtWriteFileName_Validating);                 //改行が押された時にも発生
            TxtWriteFileName.Validated += new EventHandler(this.TxtWriteFileName_Validated);
            // 
            // LblDeviceStatus
            // 
            LblDeviceStatus.BackColor = Color.Red;
            LblDeviceStatus.BorderStyle = BorderStyle.Fixed3D;
            LblDeviceStatus.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            LblDeviceStatus.ForeColor = Color.Yellow;
            LblDeviceStatus.Location = new Point(1143, 76);
            LblDeviceStatus.Name = "LblDeviceStatus";
            LblDeviceStatus.Size = new Size(173, 24);
            LblDeviceStatus.TabIndex = 58;
            LblDeviceStatus.Text = "装置状態： 01:ログフル";
            LblDeviceStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // グラフ/リスト表示ページ　cmbPageSec
            //
            cmbPageSec.FormattingEnabled = true;
            cmbPageSec.Location = new Point(766, 80);
            cmbPageSec.Name = "cmbPageSec";
            cmbPageSec.Size = new Size(108, 20);
            cmbPageSec.TabIndex = 59;
            cmbPageSec.SelectedIndexChanged += new System.EventHandler(this.cmbPageSec_SelectedIndexChanged); //グラフ/リストページ ;
            // 
            // checkBoxChartAutoShrink
            // 
            checkBoxChartAutoShrink.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            checkBoxChartAutoShrink.Location = new Point(941, 108);
            checkBoxChartAutoShrink.Name = "checkBoxChartAutoShrink";
            checkBoxChartAutoShrink.Size = new Size(144, 20);
            checkBoxChartAutoShrink.TabIndex = 60;
            checkBoxChartAutoShrink.Text = "：自動縮小 有効";
            checkBoxChartAutoShrink.UseVisualStyleBackColor = false;
            checkBoxChartAutoShrink.CheckedChanged += new EventHandler(this.checkBoxChartAutoShrink_CheckedChanged);
            // 
            // BtnChartExpansion
            // 
            BtnChartExpansion.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            BtnChartExpansion.Location = new Point(1124, 101);
            BtnChartExpansion.Name = "BtnChartExpansion";
            BtnChartExpansion.Size = new Size(93, 30);
            BtnChartExpansion.TabIndex = 61;
            BtnChartExpansion.Text = "拡 大";
            BtnChartExpansion.UseVisualStyleBackColor = true;
            BtnChartExpansion.Click += new System.EventHandler(this.BtnChartExpansion_Click); //グラフ/リストページ ;
            // 
            // BtnChartShrink
            // 
            BtnChartShrink.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            BtnChartShrink.Location = new Point(1223, 101);
            BtnChartShrink.Name = "BtnChartShrink";
            BtnChartShrink.Size = new Size(93, 30);
            BtnChartShrink.TabIndex = 62;
            BtnChartShrink.Text = "縮 小";
            BtnChartShrink.UseVisualStyleBackColor = true;
            BtnChartShrink.Click += new System.EventHandler(this.BtnChartShrink_Click); //グラフ/リストページ ;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(txtUnit4);
            groupBox5.Controls.Add(txtBatt4);
            groupBox5.Controls.Add(txtVal4);
            groupBox5.Controls.Add(txtDevName4);
            groupBox5.Controls.Add(txtUnit3);
            groupBox5.Controls.Add(txtBatt3);
            groupBox5.Controls.Add(txtVal3);
            groupBox5.Controls.Add(txtDevName3);
            groupBox5.Controls.Add(txtUnit2);
            groupBox5.Controls.Add(txtBatt2);
            groupBox5.Controls.Add(txtVal2);
            groupBox5.Controls.Add(txtDevName2);
            groupBox5.Controls.Add(txtUnit1);
            groupBox5.Controls.Add(txtBatt1);
            groupBox5.Controls.Add(txtVal1);
            groupBox5.Controls.Add(txtDevName1);
            groupBox5.Controls.Add(textBox1);
            groupBox5.Controls.Add(LblSelectLine);
            groupBox5.Controls.Add(FormsPlot);
            groupBox5.Location = new Point(11, 130);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(1311, 480);
            groupBox5.TabIndex = 63;
            groupBox5.TabStop = false;
            // 
            // txtUnit4
            // 
            txtUnit4.BackColor = SystemColors.Window;
            txtUnit4.Font = new Font("MS UI Gothic", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtUnit4.Location = new Point(1220, 435);
            txtUnit4.Multiline = true;
            txtUnit4.Name = "txtUnit4";
            txtUnit4.ReadOnly = true;
            txtUnit4.Size = new Size(84, 36);
            txtUnit4.TabIndex = 97;
            txtUnit4.TextAlign = HorizontalAlignment.Center;
            // 
            // txtBatt4
            // 
            txtBatt4.BackColor = SystemColors.Window;
            txtBatt4.Font = new Font("MS UI Gothic", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtBatt4.Location = new Point(1136, 435);
            txtBatt4.Multiline = true;
            txtBatt4.Name = "txtBatt4";
            txtBatt4.ReadOnly = true;
            txtBatt4.Size = new Size(85, 36);
            txtBatt4.TabIndex = 96;
            txtBatt4.TextAlign = HorizontalAlignment.Center;
            // 
            // txtVal4
            // 
            txtVal4.BackColor = SystemColors.Window;
            txtVal4.Font = new Font("MS UI Gothic", 27.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtVal4.Location = new Point(1136, 393);
            txtVal4.Multiline = true;
            txtVal4.Name = "txtVal4";
            txtVal4.ReadOnly = true;
            txtVal4.Size = new Size(168, 43);
            txtVal4.TabIndex = 95;
            txtVal4.TextAlign = HorizontalAlignment.Center;
            // 
            // txtDevName4
            // 
            txtDevName4.BackColor = SystemColors.Window;
            txtDevName4.Font = new Font("MS UI Gothic", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtDevName4.Location = new Point(1136, 358);
            txtDevName4.Multiline = true;
            txtDevName4.Name = "txtDevName4";
            txtDevName4.ReadOnly = true;
            txtDevName4.Size = new Size(168, 36);
            txtDevName4.TabIndex = 94;
            txtDevName4.TextAlign = HorizontalAlignment.Center;
            // 
            // txtUnit3
            // 
            txtUnit3.BackColor = SystemColors.Window;
            txtUnit3.Font = new Font("MS UI Gothic", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtUnit3.Location = new Point(1220, 320);
            txtUnit3.Multiline = true;
            txtUnit3.Name = "txtUnit3";
            txtUnit3.ReadOnly = true;
            txtUnit3.Size = new Size(84, 36);
            txtUnit3.TabIndex = 93;
            txtUnit3.TextAlign = HorizontalAlignment.Center;
            // 
            // txtBatt3
            // 
            txtBatt3.BackColor = SystemColors.Window;
            txtBatt3.Font = new Font("MS UI Gothic", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtBatt3.Location = new Point(1136, 320);
            txtBatt3.Multiline = true;
            txtBatt3.Name = "txtBatt3";
            txtBatt3.ReadOnly = true;
            txtBatt3.Size = new Size(85, 36);
            txtBatt3.TabIndex = 92;
            txtBatt3.TextAlign = HorizontalAlignment.Center;
            // 
            // txtVal3
            // 
            txtVal3.BackColor = SystemColors.Window;
            txtVal3.Font = new Font("MS UI Gothic", 27.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtVal3.Location = new Point(1136, 278);
            txtVal3.Multiline = true;
            txtVal3.Name = "txtVal3";
            txtVal3.ReadOnly = true;
            txtVal3.Size = new Size(168, 43);
            txtVal3.TabIndex = 91;
            txtVal3.TextAlign = HorizontalAlignment.Center;
            // 
            // txtDevName3
            // 
            txtDevName3.BackColor = SystemColors.Window;
            txtDevName3.Font = new Font("MS UI Gothic", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtDevName3.Location = new Point(1136, 243);
            txtDevName3.Multiline = true;
            txtDevName3.Name = "txtDevName3";
            txtDevName3.ReadOnly = true;
            txtDevName3.Size = new Size(168, 36);
            txtDevName3.TabIndex = 90;
            txtDevName3.TextAlign = HorizontalAlignment.Center;
            // 
            // txtUnit2
            // 
            txtUnit2.BackColor = SystemColors.Window;
            txtUnit2.Font = new Font("MS UI Gothic", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtUnit2.Location = new Point(1220, 205);
            txtUnit2.Multiline = true;
            txtUnit2.Name = "txtUnit2";
            txtUnit2.ReadOnly = true;
            txtUnit2.Size = new Size(84, 36);
            txtUnit2.TabIndex = 89;
            txtUnit2.TextAlign = HorizontalAlignment.Center;
            // 
            // txtBatt2
            // 
            txtBatt2.BackColor = SystemColors.Window;
            txtBatt2.Font = new Font("MS UI Gothic", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtBatt2.Location = new Point(1136, 205);
            txtBatt2.Multiline = true;
            txtBatt2.Name = "txtBatt2";
            txtBatt2.ReadOnly = true;
            txtBatt2.Size = new Size(85, 36);
            txtBatt2.TabIndex = 88;
            txtBatt2.TextAlign = HorizontalAlignment.Center;
            // 
            // txtVal2
            // 
            txtVal2.BackColor = SystemColors.Window;
            txtVal2.Font = new Font("MS UI Gothic", 27.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtVal2.Location = new Point(1136, 163);
            txtVal2.Multiline = true;
            txtVal2.Name = "txtVal2";
            txtVal2.ReadOnly = true;
            txtVal2.Size = new Size(168, 43);
            txtVal2.TabIndex = 87;
            txtVal2.TextAlign = HorizontalAlignment.Center;
            // 
            // txtDevName2
            // 
            txtDevName2.BackColor = SystemColors.Window;
            txtDevName2.Font = new Font("MS UI Gothic", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtDevName2.Location = new Point(1136, 128);
            txtDevName2.Multiline = true;
            txtDevName2.Name = "txtDevName2";
            txtDevName2.ReadOnly = true;
            txtDevName2.Size = new Size(168, 36);
            txtDevName2.TabIndex = 86;
            txtDevName2.TextAlign = HorizontalAlignment.Center;
            // 
            // txtUnit1
            // 
            txtUnit1.BackColor = SystemColors.Window;
            txtUnit1.Font = new Font("MS UI Gothic", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtUnit1.Location = new Point(1220, 90);
            txtUnit1.Multiline = true;
            txtUnit1.Name = "txtUnit1";
            txtUnit1.ReadOnly = true;
            txtUnit1.Size = new Size(84, 36);
            txtUnit1.TabIndex = 85;
            txtUnit1.Text = "MPa";
            txtUnit1.TextAlign = HorizontalAlignment.Center;
            // 
            // txtBatt1
            // 
            txtBatt1.BackColor = SystemColors.Window;
            txtBatt1.Font = new Font("MS UI Gothic", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtBatt1.Location = new Point(1136, 90);
            txtBatt1.Multiline = true;
            txtBatt1.Name = "txtBatt1";
            txtBatt1.ReadOnly = true;
            txtBatt1.Size = new Size(85, 36);
            txtBatt1.TabIndex = 84;
            txtBatt1.Text = "9.0V";
            txtBatt1.TextAlign = HorizontalAlignment.Center;
            // 
            // txtVal1
            // 
            txtVal1.BackColor = SystemColors.Window;
            txtVal1.Font = new Font("MS UI Gothic", 27.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtVal1.Location = new Point(1136, 48);
            txtVal1.Multiline = true;
            txtVal1.Name = "txtVal1";
            txtVal1.ReadOnly = true;
            txtVal1.Size = new Size(168, 43);
            txtVal1.TabIndex = 83;
            txtVal1.Text = "1.000";
            txtVal1.TextAlign = HorizontalAlignment.Center;
            // 
            // txtDevName1
            // 
            txtDevName1.BackColor = SystemColors.Window;
            txtDevName1.Cursor = Cursors.Arrow;
            txtDevName1.Font = new Font("MS UI Gothic", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));

            txtDevName1.Location = new Point(1136, 13);
            txtDevName1.Multiline = true;
            txtDevName1.Name = "txtDevName1";
            txtDevName1.ReadOnly = true;
            txtDevName1.Size = new Size(168, 36);
            txtDevName1.TabIndex = 1;
            txtDevName1.Text = "TORVOVAN-1234";
            txtDevName1.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox1
            // 
            textBox1.BackColor = SystemColors.ActiveBorder;
            textBox1.Location = new Point(1133, 10);
            textBox1.MaximumSize = new Size(174, 464);
            textBox1.MinimumSize = new Size(174, 464);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(174, 464);
            textBox1.TabIndex = 0;
            // 
            // LblSelectLine(グラフの測定開始時間)
            // 
            LblSelectLine.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            LblSelectLine.ImageAlign = ContentAlignment.MiddleLeft;
            LblSelectLine.Location = new Point(359, 10);
            LblSelectLine.Name = "LblSelectLine";
            LblSelectLine.Size = new Size(749, 19);
            LblSelectLine.TabIndex = 65;
            LblSelectLine.Text = "yyy/mm/dd HH:mm:ss";
            LblSelectLine.TextAlign = ContentAlignment.MiddleRight;
            LblSelectLine.Visible = false;
            // 
            // FormsPlot
            // 
            FormsPlot.BackColor = Color.Transparent;
            FormsPlot.Location = new Point(5, 10);
            FormsPlot.Margin = new Padding(4, 3, 4, 3);
            FormsPlot.Name = "FormsPlot";
            FormsPlot.Size = new Size(1121, 442);
            FormsPlot.TabIndex = 64;
            FormsPlot.TabStop = false;
            FormsPlot.AxesChanged += new System.EventHandler(this.FormsPlot_AxesChanged);               //軸の表示変更
            FormsPlot.RightClicked += new System.EventHandler(this.FormsPlot_RightClicked);             //右クリックメニューのイベント追加
            FormsPlot.MouseDown += new MouseEventHandler(this.FormsPlot_MouseDown);                     //マウスダウンイベント
            FormsPlot.MouseLeave += new System.EventHandler(this.FormsPlot_MouseLeave);                 //マウスリーブイベント
            FormsPlot.MouseMove += new MouseEventHandler(this.FormsPlot_MouseMove);                     //マウスムーブイベント
            FormsPlot.MouseUp += new MouseEventHandler(this.FormsPlot_MouseUp);                          //マウスアップイベント
            // 
            // PlotScrollBar
            // 
            PlotScrollBar.LargeChange = 1;
            PlotScrollBar.Location = new Point(16, 587);
            PlotScrollBar.Maximum = 0;
            PlotScrollBar.Name = "PlotScrollBar";
            PlotScrollBar.Size = new Size(1121, 23);
            PlotScrollBar.TabIndex = 66;
            PlotScrollBar.Scroll += new ScrollEventHandler(this.PlotScrollBar_Scroll);                  //スクロールバー操作のイベント
            // 
            // BtnMeasStart
            // 
            BtnMeasStart.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            BtnMeasStart.Location = new Point(26, 622);
            BtnMeasStart.Name = "BtnMeasStart";
            BtnMeasStart.Size = new Size(105, 35);
            BtnMeasStart.TabIndex = 67;
            BtnMeasStart.Text = "測定開始";
            BtnMeasStart.UseVisualStyleBackColor = true;
            BtnMeasStart.Click+=new EventHandler(this.BtnMeasStart_Click);
            // 
            // BtnMeasStop
            // 
            BtnMeasStop.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            BtnMeasStop.Location = new Point(145, 622);
            BtnMeasStop.Name = "BtnMeasStop";
            BtnMeasStop.Size = new Size(105, 35);
            BtnMeasStop.TabIndex = 68;
            BtnMeasStop.Text = "測定停止";
            BtnMeasStop.UseVisualStyleBackColor = true;
            BtnMeasStop.Click+=new EventHandler(this.BtnMeasStop_Click);
            // 
            // BtnSaveCsv
            // 
            BtnSaveCsv.Enabled = false;
            BtnSaveCsv.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            BtnSaveCsv.Location = new Point(273, 622);
            BtnSaveCsv.Name = "BtnSaveCsv";
            BtnSaveCsv.Size = new Size(105, 35);
            BtnSaveCsv.TabIndex = 69;
            BtnSaveCsv.Text = "CSV保存";
            BtnSaveCsv.UseVisualStyleBackColor = true;
            BtnSaveCsv.Visible = false;
            BtnSaveCsv.Click+=new EventHandler(this.BtnSaveCsv_Click);
            // 
            // BtnFileDisp
            // 
            BtnFileDisp.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            BtnFileDisp.Location = new Point(415, 622);
            BtnFileDisp.Name = "BtnFileDisp";
            BtnFileDisp.Size = new Size(105, 35);
            BtnFileDisp.TabIndex = 70;
            BtnFileDisp.Text = "読込み";
            BtnFileDisp.UseVisualStyleBackColor = true;
            BtnFileDisp.Click+=new EventHandler(this.BtnFileDisp_Click);
            // 
            // checkBoxLogSelect
            // 
            checkBoxLogSelect.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            checkBoxLogSelect.Location = new Point(527, 630);
            checkBoxLogSelect.Name = "checkBoxLogSelect";
            checkBoxLogSelect.Size = new Size(88, 20);
            checkBoxLogSelect.TabIndex = 71;
            checkBoxLogSelect.Text = "ログ読出";
            checkBoxLogSelect.TextAlign = ContentAlignment.MiddleRight;
            checkBoxLogSelect.UseVisualStyleBackColor = true;
            checkBoxLogSelect.Visible = false;
            // 
            // checkBoxLmtUpper
            // 
            checkBoxLmtUpper.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            checkBoxLmtUpper.Location = new Point(641, 618);
            checkBoxLmtUpper.Name = "checkBoxLmtUpper";
            checkBoxLmtUpper.Size = new Size(135, 20);
            checkBoxLmtUpper.TabIndex = 72;
            checkBoxLmtUpper.Text = "上限設定有効：";
            checkBoxLmtUpper.TextAlign = ContentAlignment.MiddleRight;
            checkBoxLmtUpper.UseVisualStyleBackColor = true;
            checkBoxLmtUpper.CheckedChanged += new EventHandler(this.checkBoxLmtUpper_CheckedChanged);
            // 
            // checkBoxLmtLower
            // 
            checkBoxLmtLower.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            checkBoxLmtLower.Location = new Point(641, 640);
            checkBoxLmtLower.Name = "checkBoxLmtLower";
            checkBoxLmtLower.Size = new Size(135, 20);
            checkBoxLmtLower.TabIndex = 73;
            checkBoxLmtLower.Text = "下限設定有効：";
            checkBoxLmtLower.TextAlign = ContentAlignment.MiddleRight;
            checkBoxLmtLower.UseVisualStyleBackColor = true;
            checkBoxLmtLower.CheckedChanged += new EventHandler(this.checkBoxLmtLower_CheckedChanged);
            // 
            // LblLmtUpper 
            // 
            LblLmtUpper.BorderStyle = BorderStyle.Fixed3D;
            LblLmtUpper.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            LblLmtUpper.Location = new Point(771, 617);
            LblLmtUpper.Name = "LblLmtUpper";
            LblLmtUpper.Size = new Size(100, 20);
            LblLmtUpper.TabIndex = 74;
            LblLmtUpper.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LblLmtLower
            // 
            LblLmtLower.BorderStyle = BorderStyle.Fixed3D;
            LblLmtLower.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            LblLmtLower.Location = new Point(771, 643);
            LblLmtLower.Name = "LblLmtLower";
            LblLmtLower.Size = new Size(100, 20);
            LblLmtLower.TabIndex = 75;
            LblLmtLower.TextAlign = ContentAlignment.MiddleRight;
            // 
            // checkBoxAverage
            // 
            checkBoxAverage.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            checkBoxAverage.Location = new Point(883, 618);
            checkBoxAverage.Name = "checkBoxAverage";
            checkBoxAverage.Size = new Size(109, 20);
            checkBoxAverage.TabIndex = 76;
            checkBoxAverage.Text = "移動平均：";
            checkBoxAverage.UseVisualStyleBackColor = true;
            checkBoxAverage.CheckedChanged += new EventHandler(this.checkBoxAverage_CheckedChanged);
            // 
            // LblAverage
            // 
            LblAverage.BorderStyle = BorderStyle.Fixed3D;
            LblAverage.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            LblAverage.Location = new Point(983, 617);
            LblAverage.Name = "LblAverage";
            LblAverage.Size = new Size(52, 20);
            LblAverage.TabIndex = 77;
            LblAverage.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            label12.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label12.Location = new Point(1041, 617);
            label12.Name = "label12";
            label12.Size = new Size(26, 20);
            label12.TabIndex = 78;
            label12.Text = "回";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BtnPrint
            // 
            BtnPrint.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            BtnPrint.Location = new Point(1108, 622);
            BtnPrint.Name = "BtnPrint";
            BtnPrint.Size = new Size(140, 35);
            BtnPrint.TabIndex = 79;
            BtnPrint.Text = "印 刷";
            BtnPrint.UseVisualStyleBackColor = true;
            BtnPrint.Click += new EventHandler(this.BtnPrint_Click);
            // 
            // statusStrip1
            // 
            statusStrip1.ImageScalingSize = new Size(20, 20);
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripComStatus, toolStripStatusLabel });
            statusStrip1.Location = new Point(0, 670);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1334, 25);
            statusStrip1.SizingGrip = false;
            statusStrip1.TabIndex = 80;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripComStatus
            // 
            toolStripComStatus.BorderSides = ToolStripStatusLabelBorderSides.All;
            toolStripComStatus.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            toolStripComStatus.Name = "toolStripComStatus";
            toolStripComStatus.Size = new Size(109, 20);
            toolStripComStatus.Text = "KS2300：接続中";
            // 
            // toolStripStatusLabel
            // 
            toolStripStatusLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            toolStripStatusLabel.Name = "toolStripStatusLabel";
            toolStripStatusLabel.Size = new Size(0, 20);
            // 
            // TimerBleStartCheck
            // 
            TimerBleStartCheck.Tick += new EventHandler(this.TimerBleStartCheck_Tick);
            // 
            // PlotRenderTimer
            // 
            PlotRenderTimer.Tick += new EventHandler(this.PlotRenderTimer_Tick);
            // 
            // CreatePlotTimer
            // 
            CreatePlotTimer.Tick += new EventHandler(this.CreatePlotTimer_Tick);
            // 
            //PrintDocument1（印刷処理）
            PrintDocument1.PrintPage += new PrintPageEventHandler(this.PrintDocument1_PrintPage);
            //
            //印刷ダイアログ
            //
            PrintDialog1.UseEXDialog = true;


            // 
            //BlinkTimer
            // 
            BlinkTimer.Interval = 500;
            BlinkTimer.Tick += new EventHandler(this.BlinkTimer_Tick);
            // 
            //TimerLogFin
            //
            TimerLogFin.Interval = 1000;
            // 
            //lblVersion
            //
            lblVersion.AutoSize = true;
            lblVersion.BackColor = Color.BlanchedAlmond;
            lblVersion.ForeColor = Color.Gray;
            lblVersion.Location = new Point(1196, 7);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(56, 12);
            lblVersion.TabIndex = 81;
            lblVersion.Text = "lblVersion";
            // 
            //LblMeasData   リアルタイムモードの表示ラベル
            //
            LblMeasData.BorderStyle = BorderStyle.Fixed3D;
            LblMeasData.Font = new Font("MS UI Gothic", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            LblMeasData.Location = new Point(405, 39);
            LblMeasData.Name = "LblMeasData";
            LblMeasData.Size = new Size(172, 55);
            LblMeasData.TabIndex = 82;
            LblMeasData.Text = "----";
            LblMeasData.TextAlign = ContentAlignment.MiddleCenter;
            // 
            //G_disp_cmbBox コンボボックス
            //
            G_disp_cmbBox.DropDownStyle = ComboBoxStyle.DropDownList;
            G_disp_cmbBox.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            G_disp_cmbBox.FormattingEnabled = true;
            G_disp_cmbBox.Location = new Point(738, 105);
            G_disp_cmbBox.Name = "G_disp_cmbBox";
            G_disp_cmbBox.Size = new Size(140, 24);
            G_disp_cmbBox.TabIndex = 83;
            this.G_disp_cmbBox.SelectedIndexChanged += new System.EventHandler(this.G_disp_cmbBox_SelectedIndexChanged);

            // 
            // label2
            // 
            label2.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label2.Location = new Point(602, 106);
            label2.Name = "label2";
            label2.Size = new Size(134, 23);
            label2.TabIndex = 84;
            label2.Text = "グラフ表示デバイス：";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ヘルプToolStripMenuItem
            // 
            ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            ヘルプToolStripMenuItem.Size = new Size(180, 22);
            ヘルプToolStripMenuItem.Text = "ヘルプ";
            this.ヘルプToolStripMenuItem.Click += new System.EventHandler(this.ヘルプToolStripMenuItem_Click);

            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CausesValidation = false;
            ClientSize = new Size(1334, 695);
            Controls.Add(label2);
            Controls.Add(G_disp_cmbBox);
            Controls.Add(LblMeasData);
            Controls.Add(lblVersion);
            Controls.Add(statusStrip1);
            Controls.Add(BtnPrint);
            Controls.Add(label12);
            Controls.Add(LblAverage);
            Controls.Add(checkBoxAverage);
            Controls.Add(LblLmtLower);
            Controls.Add(LblLmtUpper);
            Controls.Add(checkBoxLmtLower);
            Controls.Add(checkBoxLmtUpper);
            Controls.Add(checkBoxLogSelect);
            Controls.Add(BtnFileDisp);
            Controls.Add(BtnSaveCsv);
            Controls.Add(BtnMeasStop);
            Controls.Add(BtnMeasStart);
            Controls.Add(PlotScrollBar);
            Controls.Add(TxtWriteFileName);
            Controls.Add(groupBox5);
            Controls.Add(BtnChartShrink);
            Controls.Add(BtnChartExpansion);
            Controls.Add(checkBoxChartAutoShrink);
            Controls.Add(cmbPageSec);
            Controls.Add(LblDeviceStatus);
            Controls.Add(TxtReadFileName);
            Controls.Add(label19);
            Controls.Add(LblStartTime);
            Controls.Add(label17);
            Controls.Add(groupBox4);
            Controls.Add(groupBox3);
            Controls.Add(groupBox6);
            Controls.Add(LblUnit);
            Controls.Add(LblAveData);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(menuStrip1);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MaximumSize = new Size(1350, 734);
            MinimumSize = new Size(1350, 734);
            Name = "Form1";
            Text = "TORVOVAN-Monitor BLE";
            FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            Load += new EventHandler(this.Form1_Load);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
