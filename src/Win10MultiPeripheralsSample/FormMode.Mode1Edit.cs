/*
 * Event handlers for the Mode1 settings page that copy each control's value into the shared
 * Mode.Mode1WriteData, with most of them also calling ChangeMode1(true). On/off radio pairs store
 * 0x01 or 0x00 and recolor the checked button. Text boxes store nothing while the user types; they
 * convert their text to fixed-point integers on Leave. Combo boxes map an index or text to a code
 * through Def. The protect, analog-out and user-decimal-point choices also enable, show or
 * reformat other controls, and the rest of the file handles a command timeout, the current time
 * display, choosing the log folder and disposal.
 */
using System;
using System.Windows.Forms;
using CyroNix.Common;
using System.Drawing;


namespace Win10MultiPeripheralsSample
{
    public partial class FormMode : Form
    {
        #region "Mode1"

        /// <summary>
        /// This runs on both the check and the uncheck of the On button. Only the checked case
        /// writes ForcedZero, so the stored value follows whichever button of the pair is checked.
        /// </summary>
        private void RdoBtnForcedZero_On_CheckedChanged(object sender, EventArgs e)
        {
            // ChangeMode1(true) is called before Checked is tested, so switching the pair calls it
            // twice: once from the button losing its check and once from the button gaining it.
            ChangeMode1(true);

            if (this.RdoBtnForcedZero_On.Checked)
            {
                // The on/off flags use 0x01 for on and 0x00 for off; the Off handler below writes
                // the matching 0x00.
                Mode.Mode1WriteData.ForcedZero = 0x01;
                this.RdoBtnForcedZero_On.BackColor = RDOBTN_ON_COLOR;

            }
            else
            {
                // A button that loses its check returns to the default color, so only the selected
                // side of the pair stays highlighted.
                this.RdoBtnForcedZero_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnForcedZero_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnForcedZero_Off.Checked)
            {
                Mode.Mode1WriteData.ForcedZero = 0x00;
                this.RdoBtnForcedZero_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                this.RdoBtnForcedZero_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Typing only calls ChangeMode1; the value is parsed and stored in TxtLowCutRate_Leave.
        /// </summary>
        private void TxtLowCutRate_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        private void TxtLowCutRate_Leave(object sender, EventArgs e)
        {
            // DecimalPlace is set to one digit before the text is read, matching the tenths
            // scaling below.
            this.TxtLowCutRate.DecimalPlace = 1;

            try
            {
                // The rate is stored in tenths, rounded half up by adding 0.5 before the
                // truncating cast. For example, 2.46 becomes 24.6 + 0.5 = 25.1, which is stored as
                // 25. Empty or non-numeric text throws, is logged, and leaves LowCutRate at its
                // previous value.
                uint data = (uint)((double.Parse(this.TxtLowCutRate.Text) * 10) + 0.5);
                Mode.Mode1WriteData.LowCutRate = data;
            }
            catch (Exception ex)
            {
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }

        private void CmbBoxSamplingRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sampling code is stored first because the loop and the comparison below both
            // read it.
            Mode.Mode1WriteData.SamplingRate = Def.GetSamplingCode(this.CmbBoxSamplingRate.Text);

            // The current display-rate text is saved before Clear, which would otherwise lose the
            // selection.
            string displayRate = this.CmbBoxDisplayRate.Text;
            this.CmbBoxDisplayRate.Items.Clear();

            // The list count is read once into i, and j starts one below the sampling code. Only
            // rates from that position to the end are offered: with 5 rates and sampling code 3, j
            // runs 2, 3, 4 and adds three items.
            for (int i = Def.GetSamplingRateListNum(), j = Mode.Mode1WriteData.SamplingRate - 1; j < i; j++)
            {
                this.CmbBoxDisplayRate.Items.Add(Def.GetIndexSelectSamplingName(j));
            }

            // If the old display rate is now below the sampling rate, it is no longer in the list,
            // so the first entry is chosen instead.
            if (Mode.Mode1WriteData.SamplingRate > Mode.Mode1WriteData.DisplayRate)
            {
                // Setting SelectedIndex raises CmbBoxDisplayRate_SelectedIndexChanged, which
                // rewrites DisplayRate from the new first item's text.
                this.CmbBoxDisplayRate.SelectedIndex = 0;
            }
            else
            {
                this.CmbBoxDisplayRate.Text = displayRate;
            }

            ChangeMode1(true);
        }

        private void CmbBoxDisplayRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DisplayRate is derived from the visible text, not the index, because the list
            // contents shift with the sampling rate.
            Mode.Mode1WriteData.DisplayRate = Def.GetSamplingCode(this.CmbBoxDisplayRate.Text);

            ChangeMode1(true);
        }

        private void RdoBtnZeroSuppression_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnZeroSuppression_On.Checked)
            {
                Mode.Mode1WriteData.ZeroSuppression = 0x01;
                this.RdoBtnZeroSuppression_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                this.RdoBtnZeroSuppression_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnZeroSuppression_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnZeroSuppression_Off.Checked)
            {
                Mode.Mode1WriteData.ZeroSuppression = 0x00;
                this.RdoBtnZeroSuppression_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                this.RdoBtnZeroSuppression_Off.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnFixNumberDigits_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnFixNumberDigits_On.Checked)
            {
                Mode.Mode1WriteData.FixNumberDigits = 0x01;
                this.RdoBtnFixNumberDigits_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                this.RdoBtnFixNumberDigits_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnFixNumberDigits_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnFixNumberDigits_Off.Checked)
            {
                Mode.Mode1WriteData.FixNumberDigits = 0x00;
                this.RdoBtnFixNumberDigits_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                this.RdoBtnFixNumberDigits_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Besides storing the flag, both protect handlers call ProtectEnable so the other setting
        /// groups lock or unlock at once.
        /// </summary>
        private void RdoBtnProtect_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnProtect_On.Checked)
            {
                Mode.Mode1WriteData.Protect = 0x01;
                this.RdoBtnProtect_On.BackColor = RDOBTN_ON_COLOR;

                // Protect is written before ProtectEnable runs, because ProtectEnable reads it to
                // decide the enabled state.
                ProtectEnable();
            }
            else
            {
                this.RdoBtnProtect_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnProtect_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnProtect_Off.Checked)
            {
                Mode.Mode1WriteData.Protect = 0x00;
                this.RdoBtnProtect_Off.BackColor = RDOBTN_OFF_COLOR;

                ProtectEnable();
            }
            else
            {
                this.RdoBtnProtect_Off.BackColor = SystemColors.Control;
            }
        }

        private void TxtMoveAverage_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        /// <summary>
        /// The moving-average count is stored as a plain unsigned integer with no scaling. Text
        /// with a decimal point, a minus sign or nothing at all throws, is logged, and keeps the
        /// old value.
        /// </summary>
        private void TxtMoveAverage_Leave(object sender, EventArgs e)
        {
            try
            {
                uint data = uint.Parse(this.TxtMoveAverage.Text);
                Mode.Mode1WriteData.MoveAverage = data;
            }
            catch (Exception ex)
            {
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }

        private void CmbBoxUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unit is chosen by list position, and Def turns that position into the stored
            // unit code.
            char unitCode = Def.GetUnitCode(this.CmbBoxUnit.SelectedIndex);
            Mode.Mode1WriteData.Unit = unitCode;

            // Both piping-radius controls are hidden first so that switching away from a force
            // unit hides them again. They are shown only when the unit name is "kN" or "N".
            this.LblKnPipingRadius.Visible = false;
            this.TxtKnPipingRadius.Visible = false;
            if (Def.GetUnitName(Mode.Mode1WriteData.Unit) == "kN" || Def.GetUnitName(Mode.Mode1WriteData.Unit) == "N")
            {
                this.LblKnPipingRadius.Visible = true;
                this.TxtKnPipingRadius.Visible = true;
            }

            ChangeMode1(true);
        }

        private void CmbBoxDecimalpoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index itself is the stored decimal-point setting, so the combo's item
            // order is the encoding.
            Mode.Mode1WriteData.Decimalpoint = (short)this.CmbBoxDecimalpoint.SelectedIndex;

            ChangeMode1(true);
        }

        private void TxtKnPipingRadius_TextChanged(object sender, EventArgs e)
        {

        }

        private void TxtKnPipingRadius_Leave(object sender, EventArgs e)
        {
            // Two decimal places are allowed, and the value is stored in hundredths, rounded half
            // up: 0.456 becomes 45.6 + 0.5 = 46.1, which is stored as 46.
            this.TxtKnPipingRadius.DecimalPlace = 2;

            try
            {
                uint data = (uint)((double.Parse(this.TxtKnPipingRadius.Text) * 100) + 0.5);
                Mode.Mode1WriteData.KnPipingRadius = data;
            }
            catch (Exception ex)
            {
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }

        private void CmbBoxOutputTiming_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OutputTiming is the raw selected index, so reordering the combo items changes the
            // stored value.
            Mode.Mode1WriteData.OutputTiming = this.CmbBoxOutputTiming.SelectedIndex;

            ChangeMode1(true);
        }

        private void RdoBtnLogExec_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnLogExec_On.Checked)
            {
                Mode.Mode1WriteData.LogExec = 0x01;
                this.RdoBtnLogExec_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                this.RdoBtnLogExec_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnLogExec_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnLogExec_Off.Checked)
            {
                Mode.Mode1WriteData.LogExec = 0x00;
                this.RdoBtnLogExec_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                this.RdoBtnLogExec_Off.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnLogType_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnLogType_On.Checked)
            {
                Mode.Mode1WriteData.LogType = 0x01;
                this.RdoBtnLogType_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                this.RdoBtnLogType_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnLogType_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnLogType_Off.Checked)
            {
                Mode.Mode1WriteData.LogType = 0x00;
                this.RdoBtnLogType_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                this.RdoBtnLogType_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// The user-scale pair writes the ScaleEnable field.
        /// </summary>
        private void RdoBtnUserScale_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnUserScale_On.Checked)
            {
                Mode.Mode1WriteData.ScaleEnable = 0x01;
                this.RdoBtnUserScale_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                this.RdoBtnUserScale_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnUserScale_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnUserScale_Off.Checked)
            {
                Mode.Mode1WriteData.ScaleEnable = 0x00;
                this.RdoBtnUserScale_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                this.RdoBtnUserScale_Off.BackColor = SystemColors.Control;
            }
        }

        private void CmbBoxUDecimalpoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index selects how many digits follow the point: 0 gives none, 1 gives three, 2
            // gives two and 3 gives one, the same mapping as ScaleDecimalpoint. Any other index,
            // including -1, falls back to F0.
            Mode.Mode1WriteData.U_Decimalpoint = (short)this.CmbBoxUDecimalpoint.SelectedIndex;

            string format;
            switch (Mode.Mode1WriteData.U_Decimalpoint)
            {
                case 0:
                    format = "F0";
                    break;
                case 1:
                    format = "F3";
                    break;
                case 2:
                    format = "F2";
                    break;
                case 3:
                    format = "F1";
                    break;
                default:
                    format = "F0";
                    break;
            }

            // The three scale boxes are redisplayed from their stored values in the new format.
            // Setting Text raises their TextChanged handlers, but the stored values are rewritten
            // only when each box's Leave handler runs.
            this.TxtScaleZero.Text = (Mode.Mode1WriteData.ScaleZero / Mode.DecimalpointOverMagnification2()).ToString(format);
            this.TxtScaleFull.Text = (Mode.Mode1WriteData.ScaleFull / Mode.DecimalpointOverMagnification2()).ToString(format);
            this.TxtScaleMainus.Text = (Mode.Mode1WriteData.ScaleMinus / Mode.DecimalpointOverMagnification2()).ToString(format);

            ChangeMode1(true);
        }

        private void TxtScaleFull_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        private void TxtScaleFull_Leave(object sender, EventArgs e)
        {
            // The box's digit count and limits are refreshed from the current user decimal point
            // before parsing. The minimum is one step of the last digit, so full scale must lie
            // above zero.
            this.TxtScaleFull.DecimalPlace = ScaleDecimalpoint(Mode.Mode1WriteData.U_Decimalpoint);
            this.TxtScaleFull.MaxValue = (decimal)ScaleMaxValue(Mode.Mode1WriteData.U_Decimalpoint);
            this.TxtScaleFull.MinValue = (decimal)ScaleMinValue(Mode.Mode1WriteData.U_Decimalpoint);

            try
            {
                // The value is scaled to an unsigned integer by DecimalpointOverMagnification and
                // rounded half up. A parse failure is logged and ScaleFull is kept.
                uint data = (uint)((double.Parse(this.TxtScaleFull.Text) * Mode.DecimalpointOverMagnification()) + 0.5);
                Mode.Mode1WriteData.ScaleFull = data;
            }
            catch (Exception ex)
            {
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }

        private void TxtScaleZero_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        private void TxtScaleZero_Leave(object sender, EventArgs e)
        {
            this.TxtScaleZero.DecimalPlace = ScaleDecimalpoint(Mode.Mode1WriteData.U_Decimalpoint);
            this.TxtScaleZero.MaxValue = (decimal)ScaleMaxValue(Mode.Mode1WriteData.U_Decimalpoint);
            // The zero point may be negative, so its range is symmetric, from minus the maximum to
            // plus the maximum.
            this.TxtScaleZero.MinValue = 0 - (decimal)ScaleMaxValue(Mode.Mode1WriteData.U_Decimalpoint);
            
            try
            {
                int data;

                // The rounding direction follows the sign: 0.5 is added for positive values and
                // subtracted for negative ones, so halves round away from zero. For a product of
                // -12.6, subtracting gives -13.1, which truncates to -13; adding would give -12.1
                // and truncate to -12. Exactly zero stores 0.
                if (double.Parse(this.TxtScaleZero.Text) > 0)
                {
                    data = (int)((double.Parse(this.TxtScaleZero.Text) * Mode.DecimalpointOverMagnification()) + 0.5);
                }
                else if (double.Parse(this.TxtScaleZero.Text) < 0)
                {
                    data = (int)((double.Parse(this.TxtScaleZero.Text) * Mode.DecimalpointOverMagnification()) - 0.5);
                }
                else
                {
                    data = 0;
                }
                Mode.Mode1WriteData.ScaleZero = data;
            }
            catch (Exception ex)
            {
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }

        private void TxtScaleMainus_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        private void TxtScaleMainus_Leave(object sender, EventArgs e)
        {
            this.TxtScaleMainus.DecimalPlace = ScaleDecimalpoint(Mode.Mode1WriteData.U_Decimalpoint);
            // The minus-side scale is limited to the range from minus the maximum up to 0.
            this.TxtScaleMainus.MaxValue = 0;
            this.TxtScaleMainus.MinValue = 0 - (decimal)ScaleMaxValue(Mode.Mode1WriteData.U_Decimalpoint);

            try
            {
                int data;

                // The same sign-dependent rounding as ScaleZero is applied, so any positive value
                // also rounds half up.
                if (double.Parse(this.TxtScaleMainus.Text) > 0)
                {
                    data = (int)((double.Parse(this.TxtScaleMainus.Text) * Mode.DecimalpointOverMagnification()) + 0.5);
                }
                else if (double.Parse(this.TxtScaleMainus.Text) < 0)
                {
                    data = (int)((double.Parse(this.TxtScaleMainus.Text) * Mode.DecimalpointOverMagnification()) - 0.5);
                }
                else
                {
                    data = 0;
                }
                Mode.Mode1WriteData.ScaleMinus = data;

                // When Mode3SelctCompoundGauge is 0, the BtnReadCarbMinus button is disabled after
                // a successful parse. This handler never re-enables it.
                if (Mode.Mode1WriteData.Mode3SelctCompoundGauge == 0)
                {
                    this.BtnReadCarbMinus.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }

        private void CmbBoxUUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The user-unit combo's positions are remapped before the Def lookup: 0–2 are
            // unchanged, 3→5, 4→6 and 5→11. As a result, codes 3, 4 and 7–10 are never chosen from
            // this list.
            int idx = this.CmbBoxUUnit.SelectedIndex;
            if (idx == 3 || idx == 4)
            {
                idx = idx + 2;
            }
            else if (idx == 5)
            {
                idx = 11;
            }
            char unitCode = Def.GetUnitCode(idx);
            Mode.Mode1WriteData.U_Unit = unitCode;

            ChangeMode1(true);
        }

        /// <summary>
        /// The log name is updated on every keystroke, without calling ChangeMode1. Empty text is
        /// ignored, so clearing the box keeps the last non-empty name.
        /// </summary>
        private void TxtLogName_TextChanged(object sender, EventArgs e)
        {
            if (this.TxtLogName.Text != "")
	        {
                Def.LogFileName = this.TxtLogName.Text;
	        }
        }

        /// <summary>
        /// This maps the user decimal-point index to the digit count the scale text boxes accept:
        /// 1→3, 2→2, 3→1, and anything else → 0.
        /// </summary>
        private int ScaleDecimalpoint(int decimalpoint)
        {
            int threhold = 0;

            switch (decimalpoint)
            {
                case 1:
                    threhold = 3;
                    break;
                case 2:
                    threhold = 2;
                    break;
                case 3:
                    threhold = 1;
                    break;
                default:
                    threhold = 0;
                    break;
            }

            return threhold;
        }

        /// <summary>
        /// This returns one step of the last digit for each index: 0.001, 0.01, 0.1, or 1.0 by
        /// default. It is used as the lower limit for full scale.
        /// </summary>
        private double ScaleMinValue(int decimalpoint)
        {
            double threhold = 1.0;

            switch (decimalpoint)
            {
                case 1:
                    threhold = 0.001;
                    break;
                case 2:
                    threhold = 0.01;
                    break;
                case 3:
                    threhold = 0.1;
                    break;
                default:
                    threhold = 1.0;
                    break;
            }

            return threhold;
        }

        /// <summary>
        /// This returns 9999 steps of the last digit for each index: 9.999, 99.99, 999.9, or 9999.0
        /// by default. The zero and minus scale ranges use its negative as their lower bound.
        /// </summary>
        private double ScaleMaxValue(int decimalpoint)
        {
            double threhold = 9999.0;

            switch (decimalpoint)
            {
                case 1:
                    threhold = 9.999;
                    break;
                case 2:
                    threhold = 99.99;
                    break;
                case 3:
                    threhold = 999.9;
                    break;
                default:
                    threhold = 9999.0;
                    break;
            }

            return threhold;
        }
        private void ProtectEnable()
        {
            // Protect 0x01 disables the listed setting groups; any other value enables them.
            var protectCmbEnable = (Mode.Mode1WriteData.Protect == 0x01) ? false : true;

            this.GrpBoxUnit.Enabled = protectCmbEnable;
            this.GrpBoxAnalogOut.Enabled = protectCmbEnable;
            this.GrpBoxCompare.Enabled = protectCmbEnable;
            this.GrpBoxOparetionSetting.Enabled = protectCmbEnable;
            this.GrpBoxAverege.Enabled = protectCmbEnable;
            this.GrpBoxOutputTiming.Enabled = protectCmbEnable;
            this.GrpBoxEtc.Enabled = protectCmbEnable;
            // The backlight group follows the protect state only when Mode3TremNo is 0; otherwise
            // it is forced disabled.
            if (Mode.Mode1WriteData.Mode3TremNo == 0)
            {
                this.GrpBoxBackLight.Enabled = protectCmbEnable;
            }
            else
            {
                this.GrpBoxBackLight.Enabled = false;
            }
            this.GrpBoxScaleSetting.Enabled = protectCmbEnable;
            this.GrpBoxCaribrationSetting.Enabled = protectCmbEnable;
            // When Mode3TremNo is not 0, the user-scale group is left in whatever enabled state it
            // already had.
            if (Mode.Mode1WriteData.Mode3TremNo == 0)
            {
                this.GrpBoxUserScale.Enabled = protectCmbEnable;
            }
        }

        private void RdoBtnAnalogOut_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnAnalogOut_On.Checked)
            {
                // AnalogOut is written before AnalogOutEnable runs, because that method reads it
                // to choose which controls to show.
                Mode.Mode1WriteData.AnalogOut = 0x01;

                AnalogOutEnable();

                this.RdoBtnAnalogOut_On.BackColor = RDOBTN_ON_COLOR;

            }
            else
            {
                this.RdoBtnAnalogOut_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnAnalogOut_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (this.RdoBtnAnalogOut_Off.Checked)
            {
                Mode.Mode1WriteData.AnalogOut = 0x00;
                this.RdoBtnAnalogOut_Off.BackColor = RDOBTN_OFF_COLOR;
                AnalogOutEnable();
            }
            else
            {
                this.RdoBtnAnalogOut_Off.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnAnalogCA_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnAnalogCA_On.Checked)
            {
                Mode.Mode1WriteData.AnalogCA = 0x01;
                this.RdoBtnAnalogCA_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                this.RdoBtnAnalogCA_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnAnalogCA_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (this.RdoBtnAnalogCA_Off.Checked)
            {
                Mode.Mode1WriteData.AnalogCA = 0x00;
                this.RdoBtnAnalogCA_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                this.RdoBtnAnalogCA_Off.BackColor = SystemColors.Control;
            }
        }

        private void AnalogOutEnable()
        {
            // When Mode3Sensor is SENSOR_DIGITAL, the analog-output controls are left exactly as
            // they are.
            if (Mode.Mode1WriteData.Mode3Sensor == Mode.SENSOR_DIGITAL)
            {
                return;
            }

            // For non-digital sensors, the analog-output group is always made visible before its
            // inner rows are adjusted.
            this.GrpBoxAnalogOut.Visible = true;

            // When analog output is off, the CA label and panel are hidden whatever AnalogIV
            // holds.
            if (Mode.Mode1WriteData.AnalogOut == 0x00)
            {
                this.LblAnalogCA.Visible = false;
                this.PnlAnalogCA.Visible = false;
                return;
            }

            // When analog output is on, the CA row appears only for AnalogIV 0x00. AnalogIV is not
            // changed here, so the row reflects its current value.
            if (Mode.Mode1WriteData.AnalogIV == 0x00)
            {
                this.LblAnalogCA.Visible = true;
                this.PnlAnalogCA.Visible = true;
            }
            else
            {
                this.LblAnalogCA.Visible = false;
                this.PnlAnalogCA.Visible = false;
            }
        }

        private void TimerCM1_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped before the modal message box so this tick cannot fire again
            // while the box waits for the user.
            this.TimerBleCheck.Enabled = false;
            this.TimerCM1.Enabled = false;
            // A log download that timed out can be asked for again, or the link ended.
            this.BtnLogGet.Enabled = true;
            // The end button is re-enabled only when ConnectFlg is true.
            this.BtnEnd.Enabled = ConnectFlg;
            MessageBox.Show("タイムアウト", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void DispNowTime()
        {
            Log.Write("FormMode:GetSystemTime");

            // Now is read once so all six fields come from the same instant and cannot straddle a
            // second or day boundary. The fields are not zero-padded, so 5 minutes shows as "5".
            DateTime dtNow = DateTime.Now;

            this.TxtYear.Text = dtNow.Year.ToString();
            this.TxtMonth.Text = dtNow.Month.ToString();
            this.TxtDay.Text = dtNow.Day.ToString();
            this.TxtHour.Text = dtNow.Hour.ToString();
            this.TxtMinute.Text = dtNow.Minute.ToString();
            this.TxtSecond.Text = dtNow.Second.ToString();
        }

        private void TxtLogName_DoubleClick(object sender, EventArgs e)
        {
            // The dialog opens at the current Def.LogDirPath and allows creating a new folder.
            FolderBrowserDialog dialog = new FolderBrowserDialog()
            {
                Description = "ログデータの格納フォルダを選択して下さい。",
                SelectedPath = Def.LogDirPath,
                ShowNewFolderButton = true,
            };

            // Only OK changes Def.LogDirPath; cancelling keeps the previous folder.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Def.LogDirPath = dialog.SelectedPath;
            }

            // The dialog is disposed explicitly once the choice has been read.
            dialog.Dispose();
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
