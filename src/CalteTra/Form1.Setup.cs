using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ScottPlot;
using CyroNix;
using CyroNix.Common;

namespace CalteTra
{
    public partial class Form1 : Form
    {
        #region Method

        /// <summary>
        /// 液晶表示関連初期化
        /// </summary>
        private void InitTermMenu()
        {
            List<ToolStripMenuItem> MenuTermKind = new List<ToolStripMenuItem>()
            {
                MenuTermKind_0,
                MenuTermKind_1,
                MenuTermKind_2,
                MenuTermKind_3,
                MenuTermKind_4,
                MenuTermKind_5,
                MenuTermKind_6,
            };

            int count = Enum.GetNames(typeof(Const.TERM)).Length;
            int i;
            int nativeCount = MenuTerm.DropDownItems.Count - 3;

            for (i = 0; i < count; i++)
            {
                if (i < nativeCount)
                {
                    MenuTermKind[i].Text = Def.GetTermName(i);
                    MenuTermKind[i].Visible = true;
                    //ユーザー設定の液晶表示kindからチェック状態／非表示を設定
                    if (MenuTermKind[i].Text.CompareTo(Def.TermName) == 0)
                    {
                        MenuTermKind[i].Checked = true;
                    }
                }
                else
                    break;
            }
            for (; i < nativeCount; i++)
            {
                MenuTermKind[i].Visible = false;
            }
        }

        /// <summary>
        /// 単位関連初期化関
        /// </summary>
        private void InitUnitMenu()
        {

            //単位,kind表示
            MenuUnit_Auto.Checked = false;
            MenuUnitKind_Input.Checked = false;
            if (Def.UnitSelect == (int)Def.UnitEnum.UnitNon)
            {
                MenuUnit_Auto.Checked = true;
            }
            else if (Def.UnitSelect == (int)Def.UnitEnum.UnitInput)
            {
                MenuUnitKind_Input.Checked = true;
            }
            else
            {
                List<ToolStripMenuItem> MenuUnitKind = new List<ToolStripMenuItem>();
                MenuUnitKind.Add(MenuUnitKind_0);
                MenuUnitKind.Add(MenuUnitKind_1);
                MenuUnitKind.Add(MenuUnitKind_2);
                MenuUnitKind.Add(MenuUnitKind_3);
                MenuUnitKind.Add(MenuUnitKind_4);
                MenuUnitKind.Add(MenuUnitKind_5);
                MenuUnitKind.Add(MenuUnitKind_6);
                MenuUnitKind.Add(MenuUnitKind_7);
                MenuUnitKind.Add(MenuUnitKind_8);
                MenuUnitKind.Add(MenuUnitKind_9);
                MenuUnitKind.Add(MenuUnitKind_10);
                MenuUnitKind.Add(MenuUnitKind_11);

                int idx = 0;
                foreach (ToolStripMenuItem menuKind in MenuUnitKind)
                {
                    menuKind.Text = Def.GetUnitName(idx++);
                    if (menuKind.Text == Def.UnitName)
                    {
                        menuKind.Checked = true;
                    }
                }
            }
        }
        /// <summary>
        /// 単位表示
        /// </summary>
        private void UnitMenuEnable()
        {
            //端子ディスプレイの時だけ表示
            bool dispFlg = (Mode.Mode1WriteData.Mode3TremNo == 0) ? false : true;
            toolStripSeparator4.Visible = dispFlg;

            MenuUnitKind_0.Visible = dispFlg;
            MenuUnitKind_1.Visible = dispFlg;
            MenuUnitKind_2.Visible = dispFlg;
            MenuUnitKind_3.Visible = dispFlg;
            MenuUnitKind_4.Visible = dispFlg;
            MenuUnitKind_5.Visible = dispFlg;
            MenuUnitKind_6.Visible = dispFlg;

            MenuUnitKind_7.Visible = dispFlg;
            MenuUnitKind_8.Visible = dispFlg;
            MenuUnitKind_9.Visible = dispFlg;
            MenuUnitKind_10.Visible = dispFlg;
            MenuUnitKind_11.Visible = dispFlg;

            //端子ディスプレイに関係なく入力は表示
            toolStripSeparator5.Visible = true;
            MenuUnitKind_Input.Visible = true;
        }

        /// <summary>
        /// 全部有効にする
        /// </summary>
        private void UnitMenuAllEnable()
        {
            bool dispFlg = true;

            MenuUnitKind_0.Enabled = dispFlg;
            MenuUnitKind_1.Enabled = dispFlg;
            MenuUnitKind_2.Enabled = dispFlg;
            MenuUnitKind_3.Enabled = dispFlg;
            MenuUnitKind_4.Enabled = dispFlg;
            MenuUnitKind_5.Enabled = dispFlg;
            MenuUnitKind_6.Enabled = dispFlg;

            MenuUnitKind_7.Enabled = dispFlg;
            MenuUnitKind_8.Enabled = dispFlg;
            MenuUnitKind_9.Enabled = dispFlg;
            MenuUnitKind_10.Enabled = dispFlg;
            MenuUnitKind_11.Enabled = dispFlg;
            MenuUnitKind_Input.Enabled = dispFlg ;
        }

        /// <summary>
        /// サンプリングレート初期化
        /// </summary>
        private void InitSamplingRateMenu()
        {
            MenuSampling_Auto.Checked = false;
            if (Def.SamplingSelect == (int)Def.SamplingEnum.SamplingNon)
            {
                MenuSampling_Auto.Checked = true;
                return;
            }

            List<ToolStripMenuItem> MenuSamplingKind = new List<ToolStripMenuItem>()
            {
                MenuSamplingKind_0,
                MenuSamplingKind_1,
                MenuSamplingKind_2,
                MenuSamplingKind_3,
                MenuSamplingKind_4,
                MenuSamplingKind_5,
                MenuSamplingKind_6,
                MenuSamplingKind_7,
                MenuSamplingKind_8,
                MenuSamplingKind_9,
                MenuSamplingKind_10,
                MenuSamplingKind_11,
                MenuSamplingKind_12,
                MenuSamplingKind_13,
                MenuSamplingKind_14,
                MenuSamplingKind_15,
            };

            int i = 0;
            int nativeidx = 0;
            int total = MenuSamplingKind.Count;
            while (i < total)
            {
                double rate = 0.0;
                string Name = "";
                Def.GetSamplingRateAndName(nativeidx++, ref rate, ref Name);
                MenuSamplingKind[i].Text = Name;
                //ユーザー設定のサンプリングの可否設定
                if (Def.SamplingRate == rate)
                {
                    MenuSamplingKind[i].Checked = true;
                }
                i++;
            }
            for (; i < MenuSamplingKind.Count; i++)
            {
                MenuSamplingKind[i].Visible = false;
            }
        }

        /// <summary>
        /// サンプリングレート可否
        /// </summary>
        private void SamplingRateMenuEnable()
        {
            //サンプリングレートの可否判断
            List<ToolStripMenuItem> MenuSamplingKind = new List<ToolStripMenuItem>();
            MenuSamplingKind.Add(MenuSamplingKind_0);
            MenuSamplingKind.Add(MenuSamplingKind_1);
            MenuSamplingKind.Add(MenuSamplingKind_2);
            MenuSamplingKind.Add(MenuSamplingKind_3);
            MenuSamplingKind.Add(MenuSamplingKind_4);
            MenuSamplingKind.Add(MenuSamplingKind_5);
            MenuSamplingKind.Add(MenuSamplingKind_6);
            MenuSamplingKind.Add(MenuSamplingKind_7);
            MenuSamplingKind.Add(MenuSamplingKind_8);
            MenuSamplingKind.Add(MenuSamplingKind_9);
            MenuSamplingKind.Add(MenuSamplingKind_10);
            MenuSamplingKind.Add(MenuSamplingKind_11);
            MenuSamplingKind.Add(MenuSamplingKind_12);
            MenuSamplingKind.Add(MenuSamplingKind_13);
            MenuSamplingKind.Add(MenuSamplingKind_14);
            MenuSamplingKind.Add(MenuSamplingKind_15);
            int idx = Def.GetSamplingCode(Mode.GetSamplingTime());
            bool ena;

            //サンプリングの可否設定
            foreach (ToolStripMenuItem menuKind in MenuSamplingKind)
            {
                //サンプリングレートの可否判断
                ena = true;
                if (menuKind.Text == Def.GetSamplingName((int)Def.SamplingEnum.Sampling10))
                {
                    ena = (Mode.Mode1WriteData.Mode3Sensor == Mode.SENSOR_DIGITAL) ? true : false;
                }

                menuKind.Enabled = ena;
            }
        }

        /// <summary>
        /// 検出レンジ初期化
        /// </summary>
        private void InitRangeMenu()
        {
            if (Def.RangeSelect == (int)Def.RangeEnum.RangeDeviceSet)
            {
                MenuSensorRange_DeviceSet.Checked = true;
                return;
            }
            else if (Def.RangeSelect == (int)Def.RangeEnum.AutoRange)
            {
                MenuSensorRange_Auto.Checked = true;
                return;
            }

            List<ToolStripMenuItem> MenuSensorRangePlus = new List<ToolStripMenuItem>()
            {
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
                MenuSensorRangePlus_12,
            };


            foreach (ToolStripMenuItem menuKind in MenuSensorRangePlus)
            {
                if ((int)double.Parse(menuKind.Text) == Def.ManualRangeHi)
                {
                    menuKind.Checked = true;
                }
            }

            if (Def.ManualRangeLo == 0.0)
            {
                MenuSensorRangeNonMinus.Checked = true;
                return;
            }
            else if (-Def.ManualRangeHi == Def.ManualRangeLo)
            {
                MenuSensorRangeCoupling.Checked = true;
                return;
            }

            List<ToolStripMenuItem> MenuSensorRangeMinus = new List<ToolStripMenuItem>();
            MenuSensorRangeMinus.Add(MenuSensorRangeMinus_01);
            MenuSensorRangeMinus.Add(MenuSensorRangeMinus_02);
            MenuSensorRangeMinus.Add(MenuSensorRangeMinus_03);
            MenuSensorRangeMinus.Add(MenuSensorRangeMinus_04);
            MenuSensorRangeMinus.Add(MenuSensorRangeMinus_05);

            foreach (ToolStripMenuItem menuKind in MenuSensorRangeMinus)
            {
                if ((int)double.Parse(menuKind.Text) == Def.ManualRangeLo)
                {
                    menuKind.Checked = true;
                }
            }
        }

        /// <summary>
        /// デバイス接続時の検出レンジs設定／サンプリングレート有効設定
        /// 
        /// </summary>
        private void DeviceSettingMode2MenuEnable()
        {
            //検出レンジ段数設定
            MenuDeviceSettingMode2.Enabled = (Mode.Mode1WriteData.Mode3TremNo == 2) ? true : false;

            //サンプリングレート,デバイス設定
            MenuDeviceSettingMode1.Enabled = (Mode.Mode1WriteData.Mode3TremNo == 2) ? true : false;
        }

        /// <summary>
        /// UART接続状態表示
        /// </summary>
        private void DisptoolStripComStatus(bool stat)
        {
            if (stat)
            {
                ConnectFlg = true;
            }
            else
            {
                ConnectFlg = false;
            }
        }

        /// <summary>
        /// 測定状態表示
        /// </summary>
        private void DisptoolStripConStatus(bool stat)
        {
            string str = "";
            if (stat)
            {
                str += "計測中";
                toolStripComStatus.BackColor = Color.MediumSpringGreen;
                
            }
            else
            {
                str += "停止中";
                toolStripComStatus.BackColor = SystemColors.Control;
            }
            toolStripComStatus.Text = str;
        }



        /// <summary>
        /// 装置状態表示
        /// </summary>
        private void DispLblDeviceStatus(bool stat)
        {
            string dispStr = "装置状態： ";

            if (!stat)
            {
                LblDeviceStatus.Visible = false;
                return;
            }

            // 装置接続時のみエラー表示
            if (ConnectFlg)
            {
                switch (Data.DaviceStatus)
                {
                    case (int)Const.DEVICESTATUS.NORMAL:
                        LblDeviceStatus.Visible = false;
                        dispStr += "1:正常";
                        break;
                    case (int)Const.DEVICESTATUS.LOG_FULL:
                        LblDeviceStatus.Visible = true;
                        dispStr += "01:ログフル";
                        break;
                    case (int)Const.DEVICESTATUS.SEN_COMU_ERROR:
                        LblDeviceStatus.Visible = true;
                        dispStr += "11:i.Err";
                        break;
                    case (int)Const.DEVICESTATUS.SEN_DATA_ERROR:
                        LblDeviceStatus.Visible = true;
                        dispStr += "12:tP.Er";
                        break;
                    case (int)Const.DEVICESTATUS.SEN_LOG_ERROR:
                        LblDeviceStatus.Visible = true;
                        dispStr += "13:L.Err";
                        break;
                    case (int)Const.DEVICESTATUS.SEN_SMODE_ERROR:
                        LblDeviceStatus.Visible = true;
                        dispStr += "14:Sm.Er";
                        break;
                    case (int)Const.DEVICESTATUS.SEN_SETTING_ERROR:
                        LblDeviceStatus.Visible = true;
                        dispStr += "15:C.Err";
                        break;
                    case (int)Const.DEVICESTATUS.SEN_RMODE_ERROR:
                        LblDeviceStatus.Visible = true;
                        dispStr += "16:rM.Er";
                        break;
                    default:
                        dispStr = "";
                        break;
                }
            }
            LblDeviceStatus.Text = dispStr;
            if ((Data.DaviceStatus > 0)
                && (Data.DaviceStatus != DaviceStatus_old))
            {
                //エラー発生Message
                Log.Write("ERROR: " + dispStr);
            }
            DaviceStatus_old = Data.DaviceStatus;
        }

        /// <summary>
        /// グラフＹ軸ラベル表示 2023/06/02 
        /// </summary>
        /// <param name="csvMode">：CSVモードのチェック</param>
        private void SetPlotLabelYTitle(bool csvMode)
        {
            string strVal = UnitName;

            // 単位の初期表示
            if (string.IsNullOrEmpty(strVal))
            {
                FormsPlot.Plot.YLabel("");
                return;
            }
            // CVSモード中のY軸表示
            else if (csvMode)
            {
                strVal = (strVal == "無し") ? "" : strVal;
                FormsPlot.Plot.YLabel(strVal);
                return;
            }
            // 測定モード中のY軸表示
            else if (Def.UnitSelect == (int)Def.UnitEnum.UnitInput)
            {
                FormsPlot.Plot.YLabel(strVal);
            }
            else
            {
                strVal = (strVal == "無し") ? "" : strVal;
                FormsPlot.Plot.YLabel(strVal);
            }
            return;
        }

        private void ChangeMenuEnable()
        {
            //計測中
            if (MeasureStartFlg)
            {
                MenuPort.Enabled = false;       //BLE接続はチェックしない
                MenuTerm.Enabled = false;
                MenuBleSetting.Enabled = false;
                MenuLogMode.Enabled = false;

                MenuSensorRange.Enabled = true;
                MenuUnit.Enabled = false;
                MenuSampling.Enabled = false;
                MenuAvarage.Enabled = true;
                MenuCoefficient.Enabled = true;
                MenuLimitSetiing.Enabled = true;

                MenuDeviceSetting.Enabled = false;

                MenuDispLimit.Enabled = false;
                return;
            }
            //CSVモード
            if (CsvMode)
            {
                MenuPort.Enabled = false;
                MenuTerm.Enabled = false;
                MenuBleSetting.Enabled = false;
                MenuLogMode.Enabled = false;

                MenuSensorRange.Enabled = true;
                MenuUnit.Enabled = false;
                MenuSampling.Enabled = false;
                MenuAvarage.Enabled = true;
                MenuCoefficient.Enabled = true;
                MenuLimitSetiing.Enabled = true;

                MenuDeviceSetting.Enabled = false;

                MenuDispLimit.Enabled = false;
                return;
            }

            //BLE接続中
            if (ConnectFlg)
            {
                MenuPort.Enabled = false;
                MenuTerm.Enabled = true;
                MenuBleSetting.Enabled = true;
                MenuLogMode.Enabled = true;

                MenuSensorRange.Enabled = true;
                MenuUnit.Enabled = true;
                MenuSampling.Enabled = true;
                MenuAvarage.Enabled = true;
                MenuCoefficient.Enabled = true;
                MenuLimitSetiing.Enabled = true;

                MenuDeviceSetting.Enabled = true; //デバイス設定は全部可能

                MenuTermOpen.Enabled = false ;
                MenuTermClose.Enabled = true;

                MenuDispLimit.Enabled = true;
            }
            //BLE未接続
            else
            {
                MenuPort.Enabled = true;    //BLE接続可能
                MenuTerm.Enabled = true;    //端子初期化可能
                MenuBleSetting.Enabled = true;
                MenuLogMode.Enabled = false;

                MenuSensorRange.Enabled = false;
                MenuUnit.Enabled = false;
                MenuSampling.Enabled = false;
                MenuAvarage.Enabled = false;
                MenuCoefficient.Enabled = false;
                MenuLimitSetiing.Enabled = false;

                MenuDeviceSetting.Enabled = false;

                MenuTermOpen.Enabled = true;
                MenuTermClose.Enabled = false;

                MenuDispLimit.Enabled = false;
                
            }


        }

        /// <summary>
        ///ラベル初期化
        /// </summary>
        private void LabelIntialize(bool csvMode)
        {

            // Case1：CSVモード中の初期化
            if (csvMode)
            {
                LblStartTime.Text = "";
                LblAveData.Text = "----";	
                LblMeasData.Text = "----";
                LblUnit.Text = "--";
                CsvUnitName = "";
                SetPlotLabelYTitle(csvMode);
                LblDataCount.Text = "--";
                LblSampling.Text = "--";
                LblBattry.Text = "--";
                TxtReadFileName.Text = "";
                TxtWriteFileName.Visible = false;
                TxtReadFileName.Visible = true;
            }
            // Case2：測定モード中の初期化
            else
            {
                LblStartTime.Text = "";
                LblAveData.Text = "----";
                LblMeasData.Text = "----";

                if (Def.UnitSelect == (int)Def.UnitEnum.UnitNon)
                {
                    LblUnit.Text = "--";
                }
                else if (Def.UnitSelect == (int)Def.UnitEnum.UnitInput)
                {
                    LblUnit.Text = Def.DispUnitName();
                }
                else
                {
                    // モニタ単位 2023/06/08 無しの場合は「--」を設定する。
                    LblUnit.Text = Def.DispUnitName() == "無し" ? "--" : Def.DispUnitName();

                }
                SetPlotLabelYTitle (csvMode);
                LblDataCount.Text = "--";

                if (Def.SamplingSelect == (int)Def.SamplingEnum.SamplingNon)
                {
                    LblSampling.Text = "--";
                }
                else
                {
                    LblSampling.Text = Def.DispSamplingRate().ToString();
                }

                LblCoefficient.Text = Def.Coefficient.ToString();
                LblBattry.Text = "--";

                LblLmtUpper.Text = Def.LimitHi.ToString();
                LblLmtLower.Text = Def.LimitLo.ToString();

                LblAverage.Text = Def.AverageCount.ToString();
                TxtWriteFileName.Text = Def.CsvFileName;
                TxtReadFileName.Text = "";

                //デバイス接続中の状態設定
                TxtWriteFileName.Visible = true;
                TxtReadFileName.Visible = false;
            }
        }



        /// <summary>
        /// FormPlot初期化
        /// </summary>
        private void InitFormPlot()
        {
            //右クリック閉じる
            FormsPlot.RightClicked -= FormsPlot.DefaultRightClickEvent;
            FormsPlot.MouseWheel += FormsPlot_MouseWheel;

            PlotIntialize();
            InitCmbPageSec();

            SubLineIntialize();


            m_csv = new CSV();
            m_csv.InitCsvMeasStructData();

            PlotRenderTimer.Interval = renderingRate;
            PlotRenderTimer.Enabled = true;
            CreatePlotTimer.Interval = renderingRate;
        }

        /// <summary>
        /// 選択線の表示設定・非表示設定
        /// </summary>
        /// <param name="visible"></param>
        private void SelectLineVisible(bool visible)
        {
             vSelectLine.IsVisible = visible;
             LblSelectLine.Visible = visible;
        }

        private void ChartExpansion()
        {
            if (cmbPageSec.SelectedIndex - 1 >= 0)
                cmbPageSec.SelectedIndex--;
        }

        private void ChartShrink()
        {
            if (cmbPageSec.SelectedIndex + 1 < cmbPageSec.Items.Count)
                cmbPageSec.SelectedIndex++;

        }
        private void InitCmbPageSec()
        {
            cmbPageSec.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPageSec.TabStop = false;
            cmbPageSec.Visible = false;

            string[] arrPage = { "1", "3", "6", "12", "30", "60", "120", "300", "600", "1200", "3000", "6000", "12000", "18000", "36000", "108000", "180000", "360000", "1080000", "2160000" };
            cmbPageSec.Items.AddRange(arrPage);

            SetCmbPageSecDefaultIdx();
        }
        private void SetCmbPageSecDefaultIdx()
        {
            SetSamplingRangeInfo();
            // 表示が間引かれた場合
            int i = cmbPageSec.Items.IndexOf((SamplingRate.DispRate * samplingNum).ToString());
            if (i < 0)
                cmbPageSec.SelectedIndex = 0;
            else
                cmbPageSec.SelectedIndex = i;
        }

        private string DayTickFormatter(double position)
        {
            return string.Format("{0:0}", position * SamplingRate.DispRate / (60.0 * 60.0 * 24.0));
        }
        private string HourTickFormatter(double position)
        {
            return string.Format("{0:0}", position * SamplingRate.DispRate / (60.0 * 60.0));
        }
        private string MinTickFormatter(double position)
        {
            return string.Format("{0:0}", position * SamplingRate.DispRate / 60.0);
        }
        private string SecTickFormatter(double position)
        {
            return string.Format("{0:0}", position * SamplingRate.DispRate);
        }
        private string MsecTickFormatter(double position)
        {
            return string.Format("{0:0.##}", position * SamplingRate.DispRate);
        }

        private void PlotAutoShrink(bool autoShrink)
        {
            ScottPlot.AxisLimits limit = FormsPlot.Plot.GetAxisLimits();
            // 画面サイズの最大数を超えたとき、縮小する
            // NextIndex>XMaxで縮小する
            if (nextIndex > limit.XMax)
            {
                // 自動縮小ONならば自動縮小
                if (autoShrink && cmbPageSec.SelectedIndex + 1 < cmbPageSec.Items.Count)
                    ChartShrink();
                else
                    FormsPlot.Plot.SetAxisLimitsX(limit.XCenter, limit.XCenter + limit.XSpan);
            }
        }

        /// <summary>
        /// 検出レンジの抜け線初期化
        /// true：
        /// false：表示されない場合があり最初にfalse設定やめる
        /// </summary>
        private void SubLineIntialize()
        {
            hMaxLine = FormsPlot.Plot.AddHorizontalLine(Def.LimitHi, Color.Red, width: 2, style: LineStyle.Dot);
            hMinLine = FormsPlot.Plot.AddHorizontalLine(Def.LimitLo, Color.Blue, width: 2, style: LineStyle.Dot);
            vSelectLine = FormsPlot.Plot.AddVerticalLine(0, Color.Black, width: 2, style: LineStyle.Dot);

            hMaxLine.DragEnabled = false;
            hMinLine.DragEnabled = false;
            vSelectLine.DragEnabled = false;
            hMaxLine.DragLimitMax = SenserRange.Hi;
            hMinLine.DragLimitMax = SenserRange.Hi;
            hMaxLine.DragLimitMin = SenserRange.Lo;
            hMinLine.DragLimitMin = SenserRange.Lo;
            hMaxLine.IgnoreAxisAuto = false;
            hMinLine.IgnoreAxisAuto = false;
            vSelectLine.IgnoreAxisAuto = true;
            hMaxLine.IsVisible = checkBoxLmtUpper.Checked;
            hMinLine.IsVisible = checkBoxLmtLower.Checked;
            vSelectLine.IsVisible = false;
        }

        /// <summary>
        /// CSV表示出力確認
        /// </summary>
        /// <returns></returns>
		private bool CsvOutputCheckDialog()
        {
            bool bRes = false;

            //計測していない,CSVモードでない,データがあるとき
            if (MeasureStartFlg == false && CsvMode == false &&
                Data.StructMeasData1.Count > 0 &&
                saveRate != SamplingRate.DispRate &&
                createPlotError == false)
            {
                if (MessageBox.Show("表示中のデータが保存されていません。\r\n" +
                    "CSVファイルを保存しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    bRes = MadeCsvDisp();
                }
                else
                {
                    bRes = true;
                }
            }
            else
            {
                bRes = true;
            }

            return bRes;
        }

        private bool ClearPlotCheckDialog()
        {
            if (Data.StructMeasData1.Count > 0 &&
                MessageBox.Show("現在のグラフをクリアします。", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// マルチ画面用CSV出力
        /// </summary>
        private bool MadeCsvDisp()
        {
            bool result = false;

            try
            {
                List<Data.MeasDataInfo> structMeasData = new List<Data.MeasDataInfo>();
                string unit = UnitName;
                char type = Data.StructMeasData1[0].Type;

                for (int i = 0; i <= nextIndex; ++i)
                {
                    //抵抗値計測モード
                    if (Def.BleSelect == 0)
                    {
                        if (rawMeasValue[i].HasValue == true)
                        {
                            structMeasData.Add(new Data.MeasDataInfo(rawMeasValue[i].Value, unit, type, batteryValue[i], tempValue[i], dateValue[i]));

                        }
                    }
                    //それ以外の計測モード
                    else
                    {
                        structMeasData.Add(new Data.MeasDataInfo(measValue[i], unit, type, batteryValue[i], tempValue[i], dateValue[i]));
                    }
                }

                result = m_csv.MadeMeasCsvFile(string.Format("[{0}]-[{1}]", TxtWriteFileName.Text, SamplingRate.DispRate.ToString()),
                                                structMeasData, SamplingRate.DispRate, SenserRange.Hi, SenserRange.Lo, unit, 0);
            }
            catch (Exception err)
            {
#if DEBUG
                Console.WriteLine("ERROR:" + err.Message + ", " + err.Source + ", " + err.TargetSite);
#endif
            }

            // A write that failed is reported, so that the data is not taken as saved.
            if (!result)
            {
                MessageBox.Show("CSVファイルを保存できませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;
        }



        #endregion

        #region Event

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                //ini読み込み
                IniFileRead();

                m_formBle = new FormBLE();
                Data.InitStructData();
                Def.SetRangeDate(Def.RangeHi, Def.RangeLo);
                //文字列初期化
                DispStrIntialize();

                //液晶表示メニュー初期化
                InitTermMenu();

                //単位メニュー初期化
                InitUnitMenu();

                //サンプリングレート初期化
                InitSamplingRateMenu();

                //検出レンジ初期化
                InitRangeMenu();

                // 表示グラフ初期化
                InitFormPlot();

                m_StructCsvMeasData.MeasData = new List<CSV.CsvMeasDataInfo>();
                m_StructCsvLogData.MeasData = new List<CSV.CsvMeasDataInfo>();

                DisptoolStripComStatus(false);//COM状態
                DispLblDeviceStatus(false);//デバイス状態

                LabelIntialize(false);
                ChangeBtnEnable();
                ChangeMenuEnable();

                // menu設定
                MenuControlForBLE();

                // 単発測定の優先・チェックボタンon
                RadioBtmSelMeas.Checked = true;
                // 上限値(チェック)を最初にOFFする
                CheckBoxLmtUpperEnabel();

            }
            catch (Exception err)
            {
#if DEBUG
                Console.WriteLine("ERROR:" + err.Message + ", " + err.Source + ", " + err.TargetSite);
#endif
                ShowError(err);
            }
        }

        private void BtnMeasStart_Click(object sender, EventArgs e)
        {
            try
            {
                if (TxtWriteFileName.Text == "")
                {
                    TxtWriteFileName.Text = Def.CsvFileName;
                }

                //計開始チェック
                if (StartCheck() == false)
                {
                    return;
                }

                //エラー抑止フラグをクリア
                ResetErrorDetectFlg();

                //表示グラフをクリア
                if (ClearPlotCheckDialog() == false)
                {
                    return;
                }

                // CVS表示ファイル保存確認ダイレクション
                if (CsvOutputCheckDialog() == false)
                {
                    return;
                }

                Def.DateNow = System.DateTime.Now;
                Data.StartTime = Def.DateNow;
                // デバイス設定のログ測定では計測開始押下時に該当ファイルを生成
                if (Def.DispLimit == (int)DataSaveMode.LIMIT)
                {
                    MeasureMode = true;
                    m_csv.MadeMeasCsvFileLimit(string.Format("{0}-{1}", TxtWriteFileName.Text, Def.ConDevice[0]), 0);

                    if (Def.ConDevice[1] != "")
                    {
                        m_csv.MadeMeasCsvFileLimit(string.Format("{0}-{1}", TxtWriteFileName.Text, Def.ConDevice[1]), 0);
                    }
                    if (Def.ConDevice[2] != "")
                    {
                        m_csv.MadeMeasCsvFileLimit(string.Format("{0}-{1}", TxtWriteFileName.Text, Def.ConDevice[2]), 0);
                    }
                    if (Def.ConDevice[3] != "")
                    {
                        m_csv.MadeMeasCsvFileLimit(string.Format("{0}-{1}", TxtWriteFileName.Text, Def.ConDevice[3]), 0);
                    }
                }

                //表示をクリア
                                     
                LabelIntialize(false);
                DispStrIntialize();
                ClearPlotData();

                //計測スタート
                MeasureStartFlg = true;
                ChangeBtnEnable();
                ChangeMenuEnable();

                //ケーブル接続ーーBLE受信モード
                m_formBle.BleStart();

                datacont = 0;
                TimerBleStartCheck.Enabled = true;


            }
            catch (Exception err)
            {
#if DEBUG
                Console.WriteLine("ERROR:" + err.Message + ", " + err.Source + ", " + err.TargetSite);
#endif
            }

        }

        private void BtnMeasStop_Click(object sender, EventArgs e)
        {
            MeasureMode = false;
            MeasStop();
            m_formBle.BleStop();
        }
        #endregion

    }
}
