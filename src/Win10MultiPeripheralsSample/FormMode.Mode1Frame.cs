/*
 * Binds the Mode 1 settings page of FormMode to the shared record Mode.Mode1WriteData and turns
 * that record into an outgoing W1 command string. DispR1 seeds the record from Mode.Mode1ReadData
 * and fills every control from it. The change handlers then write edits back into the record and
 * call ChangeMode1(true), which sets m_Mode1Canged and enables BtnMode1Write. MadeW1 reads the
 * same record, concatenates its fields in a fixed order and widths, and appends a two-hex-digit
 * checksum from MadeSndBCC. DispR1 ends with ChangeMode1(false), because filling the controls
 * itself raises the change handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Windows.Security.Cryptography;
using Windows.Storage.Streams;

using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;


using CyroNix.Common;

namespace Win10MultiPeripheralsSample
{
    public partial class FormMode : Form
    {

        private void DispR1()
        {
            // The write record starts from the last values read, so any field the user never edits
            // goes out in MadeW1 exactly as it was read.
            Mode.Mode1WriteData = Mode.Mode1ReadData;

            // The sampling lists are rebuilt first because their contents depend on Mode3Sensor,
            // and the FindString lookups further down must search the current items.
            SetSamplingCmbBoxItems();

            // A Mode3TremNo of 0 enables the user-scale group and loads it. Any other value
            // disables the group and leaves its controls holding whatever they showed before.
            if (Mode.Mode1WriteData.Mode3TremNo == 0)
            {
                GrpBoxUserScale.Enabled = true;
                if (Mode.Mode1WriteData.ScaleEnable == 0)
                {
                    RdoBtnUserScale_Off.Checked = true;
                }
                else
                {
                    RdoBtnUserScale_On.Checked = true;
                }
                // U_Decimalpoint is used directly as the combo position, so it must lie within the
                // combo's item count or the assignment throws.
                CmbBoxUDecimalpoint.SelectedIndex = Mode.Mode1WriteData.U_Decimalpoint;
                // These user-scale fields are formatted with U_Decimalpoint, while the comparator
                // fields below use Mode.GetDecimalpoint().
                TxtScaleZero.Text = DoubleToFixedpointString(Mode.Mode1WriteData.ScaleZero, Mode.Mode1WriteData.U_Decimalpoint);
                TxtScaleFull.Text = DoubleToFixedpointString(Mode.Mode1WriteData.ScaleFull, Mode.Mode1WriteData.U_Decimalpoint);
                TxtScaleMainus.Text = DoubleToFixedpointString(Mode.Mode1WriteData.ScaleMinus, Mode.Mode1WriteData.U_Decimalpoint);
                // The unit index is remapped to the shorter user-unit list. Indices 0 to 2 stay as
                // they are, and 3 to 6 drop by two, so 3 becomes 1 and 6 becomes 4. Anything from
                // 7 upward ends at 5, for example 9 becomes 7 and is then clamped to 5.
                int unitIdx = Def.GetUnitIndex(Mode.Mode1WriteData.U_Unit);
                if (unitIdx > 2)
                {
                    unitIdx -= 2;
                }
                if (unitIdx > 4)
                {
                    unitIdx = 5;
                }
                CmbBoxUUnit.SelectedIndex = unitIdx;
                // U_Type holds a character, the same value that is compared against 'C' further
                // down, and it is shown as that single character.
                this.LblSelctCompoundGauge.Text = Mode.Mode1WriteData.U_Type.ToString();

            }
            else
            {
                GrpBoxUserScale.Enabled = false;
            }

            // The comparator thresholds and hysteresis values are stored as scaled integers and
            // displayed with the decimal-point code returned by Mode.GetDecimalpoint().
            TxtCompHi.Text = DoubleToFixedpointString(Mode.Mode1WriteData.CompHi, Mode.GetDecimalpoint());
            if (Mode.Mode1WriteData.CompDirHi == 0)
            {
                RdoBtnCompDirHi_Off.Checked = true;
            }
            else
            {
                RdoBtnCompDirHi_On.Checked = true;
            }
            TxtCompHystHi.Text = DoubleToFixedpointString(Mode.Mode1WriteData.CompHystHi, Mode.GetDecimalpoint());
            if (Mode.Mode1WriteData.CompOutHi == 0)
            {
                RdoBtnCompOutHi_Off.Checked = true;
            }
            else
            {
                RdoBtnCompOutHi_On.Checked = true;
            }

            TxtCompLo.Text = DoubleToFixedpointString(Mode.Mode1WriteData.CompLo, Mode.GetDecimalpoint());
            if (Mode.Mode1WriteData.CompDirLo == 0)
            {
                RdoBtnCompDirLo_Off.Checked = true;
            }
            else
            {
                RdoBtnCompDirLo_On.Checked = true;
            }
            TxtCompHystLo.Text = DoubleToFixedpointString(Mode.Mode1WriteData.CompHystLo, Mode.GetDecimalpoint());
            if (Mode.Mode1WriteData.CompOutLo == 0)
            {
                RdoBtnCompOutLo_Off.Checked = true;
            }
            else
            {
                RdoBtnCompOutLo_On.Checked = true;
            }
            // CompOutGo is inverted relative to the other pairs. A stored 1 checks the Off button
            // and any other value checks On, which matches the values the two Go handlers store.
            if (Mode.Mode1WriteData.CompOutGo == 1)
            {
                RdoBtnCompOutGo_Off.Checked = true;
            }
            else
            {
                RdoBtnCompOutGo_On.Checked = true;
            }
            if (Mode.Mode1WriteData.CompDelay == 0)
            {
                RdoBtnCompDelay_Off.Checked = true;
            }
            else
            {
                RdoBtnCompDelay_On.Checked = true;
            }
            if (Mode.Mode1WriteData.CompOut == 0)
            {
                RdoBtnCompOut_Off.Checked = true;
            }
            else
            {
                RdoBtnCompOut_On.Checked = true;
            }
            // The delay time's format depends on Mode3TremNo. With 0 it is stored in hundredths
            // and shown with two decimals up to 99.99, so 1234 displays as "12.34". Otherwise it
            // is a whole number up to 9999, and 1234 displays as "1234".
            if (Mode.Mode1WriteData.Mode3TremNo == 0)
            {
                TxtCompDelayTime.DecimalPlace = 2;
                TxtCompDelayTime.MaxValue = 99.99M;
                TxtCompDelayTime.Text = DoubleToFixedpointString(Mode.Mode1WriteData.CompDelayTime, 2);
            }
            else
            {
                TxtCompDelayTime.DecimalPlace = 0;
                TxtCompDelayTime.MaxValue = 9999;
                TxtCompDelayTime.Text = DoubleToFixedpointString(Mode.Mode1WriteData.CompDelayTime, 0);
            }
            if (Mode.Mode1WriteData.Blink == 0)
            {
                RdoBtnBlink_Off.Checked = true;
            }
            else
            {
                RdoBtnBlink_On.Checked = true;
            }

            if (Mode.Mode1WriteData.ForcedZero == 0)
            {
                RdoBtnForcedZero_Off.Checked = true;
            }
            else
            {
                RdoBtnForcedZero_On.Checked = true;
            }
            // LowCutRate is kept in tenths, so a stored 25 is shown as "2.5".
            TxtLowCutRate.Text = (Mode.Mode1WriteData.LowCutRate / 10.0).ToString("F1");

            // Only rates from 1 to 16 are looked up. For any other value the combo keeps no
            // selection, since its items were just cleared. FindString yields -1 when no item
            // matches, which also leaves it unselected.
            if (1 <= Mode.Mode1WriteData.SamplingRate && Mode.Mode1WriteData.SamplingRate <= 16)
            {
                CmbBoxSamplingRate.SelectedIndex = CmbBoxSamplingRate.FindString(Def.GetSamplingName(Mode.Mode1WriteData.SamplingRate));
            }
            if (1 <= Mode.Mode1WriteData.DisplayRate && Mode.Mode1WriteData.DisplayRate <= 16)
            {
                CmbBoxDisplayRate.SelectedIndex = CmbBoxDisplayRate.FindString(Def.GetSamplingName(Mode.Mode1WriteData.DisplayRate));
            }
            if (Mode.Mode1WriteData.ZeroSuppression == 0)
            {
                RdoBtnZeroSuppression_Off.Checked = true;
            }
            else
            {
                RdoBtnZeroSuppression_On.Checked = true;
            }
            if (Mode.Mode1WriteData.FixNumberDigits == 0)
            {
                RdoBtnFixNumberDigits_Off.Checked = true;
            }
            else
            {
                RdoBtnFixNumberDigits_On.Checked = true;
            }
            if (Mode.Mode1WriteData.Protect == 0)
            {
                RdoBtnProtect_Off.Checked = true;
            }
            else
            {
                RdoBtnProtect_On.Checked = true;
            }
            if (Mode.Mode1WriteData.AnalogOut == 0)
            {
                RdoBtnAnalogOut_Off.Checked = true;
            }
            else
            {
                RdoBtnAnalogOut_On.Checked = true;
            }
            if (Mode.Mode1WriteData.AnalogCA == 0)
            {
                RdoBtnAnalogCA_Off.Checked = true;
            }
            else
            {
                RdoBtnAnalogCA_On.Checked = true;
            }
            TxtMoveAverage.Text = Mode.Mode1WriteData.MoveAverage.ToString();
            // The main unit index is used without the remapping applied to U_Unit above.
            CmbBoxUnit.SelectedIndex = Def.GetUnitIndex(Mode.Mode1WriteData.Unit);
            CmbBoxDecimalpoint.SelectedIndex = Mode.Mode1WriteData.Decimalpoint;
            // KnPipingRadius is stored in hundredths, so 1250 is shown as "12.50".
            TxtKnPipingRadius.Text = (Mode.Mode1WriteData.KnPipingRadius / 100.0).ToString("F2");
            CmbBoxOutputTiming.SelectedIndex = Mode.Mode1WriteData.OutputTiming;

            if (Mode.Mode1WriteData.LogExec == 0)
            {
                RdoBtnLogExec_Off.Checked = true;
            }
            else
            {
                RdoBtnLogExec_On.Checked = true;
            }
            if (Mode.Mode1WriteData.LogType == 0)
            {
                RdoBtnLogType_Off.Checked = true;
            }
            else
            {
                RdoBtnLogType_On.Checked = true;
            }
            // GrpBoxUnit is only ever disabled here. Nothing in this method re-enables it when
            // Mode3TremNo returns to 0.
            if (Mode.Mode1WriteData.Mode3TremNo != 0)
            {
                GrpBoxUnit.Enabled = false;
            }
            panel18.Enabled = false;
            // The minus-scale field and its label are shown only when U_Type is the character 'C'.
            if (Mode.Mode1WriteData.U_Type == 'C')
            {
                label6.Visible = true;
                TxtScaleMainus.Visible = true;
            }
            else
            {
                label6.Visible = false;
                TxtScaleMainus.Visible = false;
            }
            // Setting Checked and Text above fires the CheckedChanged and TextChanged handlers,
            // and each of them calls ChangeMode1(true). This final call clears the changed flag
            // and disables the write button again, so a freshly loaded page does not appear
            // edited.
            ChangeMode1(false);
        }

        /// <summary>
        /// Clears and refills both rate combos with the same names from Def, so the sampling and
        /// display rate lists always hold identical items.
        /// </summary>
        private void SetSamplingCmbBoxItems()
        {
            this.CmbBoxSamplingRate.Items.Clear();
            this.CmbBoxDisplayRate.Items.Clear();

            int itemNum = Def.GetSamplingRateListNum();
            // When Mode3Sensor is SENSOR_DIGITAL the list starts at entry 0. Otherwise the first
            // entry is left out, so combo positions differ from the list index by one.
            int i = Mode.Mode1WriteData.Mode3Sensor == Mode.SENSOR_DIGITAL ? 0 : 1;
            while (i < itemNum)
            {
                this.CmbBoxSamplingRate.Items.Add(Def.GetIndexSelectSamplingName(i));
                this.CmbBoxDisplayRate.Items.Add(Def.GetIndexSelectSamplingName(i));
                i++;
            }
        }

        /// <summary>
        /// Converts a scaled integer into display text. Code 1 divides by 1000 and shows three
        /// decimals, code 2 divides by 100 and shows two, and code 3 divides by 10 and shows one.
        /// Code 0 and any other code print the value unscaled with no decimals. For example, 12345
        /// becomes "12.345" with code 1 and "1234.5" with code 3. The output follows the current
        /// culture's decimal separator.
        /// </summary>
        private string DoubleToFixedpointString(double fData, int iDecimalpoint)
        {
            string sData = "";

            switch (iDecimalpoint)
            {
                case 0:
                    sData = fData.ToString("F0");
                    break;
                case 1:
                    sData = (fData / 1000.0).ToString("F3");
                    break;
                case 2:
                    sData = (fData / 100.0).ToString("F2");
                    break;
                case 3:
                    sData = (fData / 10.0).ToString("F1");
                    break;
                default:
                    sData = fData.ToString("F0");
                    break;
            }
            return sData;
        }
        /// <summary>
        /// Keeps the changed flag and the write button's enabled state in step. Every edit handler
        /// calls this with true, and DispR1 calls it with false.
        /// </summary>
        private void ChangeMode1(bool stat)
        {
            this.m_Mode1Canged = stat;
            this.BtnMode1Write.Enabled = stat;
        }

        /// <summary>
        /// Builds the W1 command as CMD_W1 followed by the settings fields with no separators, so
        /// the receiver can rely only on position. Fields without a width format, such as the
        /// flags, modes and unit codes, keep the layout only while they are single digits or single
        /// characters. D4, D3 and D2 pad to a minimum width but never truncate, so a value of 10000
        /// emits five digits and shifts every later field. The result is both returned and left in
        /// m_SendData.
        /// </summary>
        public string MadeW1()
        {
            this.m_SendCmd = CMD_W1;
            // The command prefix is already part of m_SendData when the checksum is computed, so
            // the checksum covers it.
            this.m_SendData = this.m_SendCmd;
            this.m_SendData += Mode.Mode1WriteData.Mode3TremNo.ToString() + Mode.Mode1WriteData.Mode3Sensor.ToString() + Mode.Mode1WriteData.Unit.ToString() + Mode.Mode1WriteData.Decimalpoint.ToString() + Mode.Mode1WriteData.Type.ToString() + Mode.Mode1WriteData.KnPipingRadius.ToString("D4") + Mode.Mode1WriteData.ScaleEnable.ToString() + Mode.Mode1WriteData.U_Decimalpoint.ToString();

            // Signed fields carry an explicit sign. A "+" is added for non-negative values, while
            // for negative values D4 supplies the "-" itself. For example, 150 becomes "+0150" and
            // -150 becomes "-0150".
            if (Mode.Mode1WriteData.ScaleZero >= 0)
            {
                this.m_SendData += "+";
            }
            // ScaleZero and the other fields formatted with D4 must be integer types, since the D
            // format specifier applies only to integers.
            this.m_SendData += Mode.Mode1WriteData.ScaleZero.ToString("D4");

            // ScaleFull is written without a sign character, so it occupies four characters where
            // the signed fields occupy five.
            this.m_SendData += Mode.Mode1WriteData.ScaleFull.ToString("D4");

            // ScaleMinus is signed differently from the other signed fields: zero is sent as
            // "-0000" rather than "+0000". Positive values get "+", and negative values get their
            // "-" from D4.
            if (Mode.Mode1WriteData.ScaleMinus > 0)
            {
                this.m_SendData += "+";
            }
            else if (Mode.Mode1WriteData.ScaleMinus == 0)
            {
                this.m_SendData += "-";
            }
            this.m_SendData += Mode.Mode1WriteData.ScaleMinus.ToString("D4");

            // U_Unit and U_Type are appended with plain ToString, so each must render as exactly
            // one character to keep the following fields aligned.
            this.m_SendData += Mode.Mode1WriteData.U_Unit.ToString() + Mode.Mode1WriteData.U_Type.ToString();

            if (Mode.Mode1WriteData.CompHi >= 0)
            {
                this.m_SendData += "+";
            }
            this.m_SendData += Mode.Mode1WriteData.CompHi.ToString("D4");

            if (Mode.Mode1WriteData.CompLo >= 0)
            {
                this.m_SendData += "+";
            }
            this.m_SendData += Mode.Mode1WriteData.CompLo.ToString("D4");

            // The remaining fields are appended in this fixed order. Each hysteresis value and the
            // delay time take four digits, LowCutRate and both rates take two, and MoveAverage
            // takes three. Every other field is a single character.
            this.m_SendData += Mode.Mode1WriteData.CompDirHi.ToString() + Mode.Mode1WriteData.CompHystHi.ToString("D4") + Mode.Mode1WriteData.CompOutHi.ToString() +
                Mode.Mode1WriteData.CompDirLo.ToString() + Mode.Mode1WriteData.CompHystLo.ToString("D4") + Mode.Mode1WriteData.CompOutLo.ToString() +
                Mode.Mode1WriteData.CompOutGo.ToString() + Mode.Mode1WriteData.CompDelay.ToString() + Mode.Mode1WriteData.CompDelayTime.ToString("D4") + Mode.Mode1WriteData.CompOut.ToString() +
                Mode.Mode1WriteData.Blink.ToString() + Mode.Mode1WriteData.ForcedZero.ToString() + Mode.Mode1WriteData.LowCutRate.ToString("D2") + Mode.Mode1WriteData.SamplingRate.ToString("D2") + Mode.Mode1WriteData.DisplayRate.ToString("D2") +
                Mode.Mode1WriteData.ZeroSuppression.ToString() + Mode.Mode1WriteData.FixNumberDigits.ToString() +
                Mode.Mode1WriteData.Protect.ToString() + Mode.Mode1WriteData.AnalogOut.ToString() + Mode.Mode1WriteData.AnalogCA.ToString() + Mode.Mode1WriteData.MoveAverage.ToString("D3") +
                Mode.Mode1WriteData.OutputTiming.ToString() +Mode.Mode1WriteData.LogExec.ToString() + Mode.Mode1WriteData.LogType.ToString() + Mode.Mode1WriteData.Mode3Decimalpoint.ToString();
            // The Mode3 scale block repeats the user-scale encoding: zero gets "+" with a sign,
            // full has no sign, and minus sends zero as "-0000".
            if (Mode.Mode1WriteData.Mode3ScaleZero >= 0)
            {
                this.m_SendData += "+";
            }
            this.m_SendData += Mode.Mode1WriteData.Mode3ScaleZero.ToString("D4");

            this.m_SendData += Mode.Mode1WriteData.Mode3ScaleFull.ToString("D4");

            if (Mode.Mode1WriteData.Mode3ScaleMinus > 0)
            {
                this.m_SendData += "+";
            }
            else if (Mode.Mode1WriteData.Mode3ScaleMinus == 0)
            {
                this.m_SendData += "-";
            }
            this.m_SendData += Mode.Mode1WriteData.Mode3ScaleMinus.ToString("D4");
            this.m_SendData += Mode.Mode1WriteData.Mode3SelctCompoundGauge.ToString();

            // The checksum is computed over the whole string built so far, prefix included, and
            // then appended as the final two characters.
            string BCC = MadeSndBCC(this.m_SendData);
            this.m_SendData += BCC;
            return this.m_SendData;
        }

        /// <summary>
        /// Sums the character codes of the string and returns the last two digits of that sum in
        /// uppercase hexadecimal, which is the sum modulo 256. For example, "AB" gives 65 + 66 =
        /// 131, which is "83". Any exception is logged and the initial "00" is returned.
        /// </summary>
        private string MadeSndBCC(string sndCmdData)
        {
            int srcDataLen = sndCmdData.Length;
            int bcc = 0;

            string bccHex = "00";
            try
            {
                for (int i = 0; i < srcDataLen; i++)
                {
                    // Char.Parse on a one-character substring yields that character, and its
                    // UTF-16 code is added to the integer sum.
                    bcc += Char.Parse(sndCmdData.Substring(i, 1));
                }
                bccHex = bcc.ToString("X");

                // Keeps only the two rightmost hex digits. A sum of 0x1A3 becomes "A3".
                bccHex = bccHex.Substring(bccHex.Length - 2, 2);
            }
            catch (Exception ex)
            {
                Log.Write("ERROR(MadeBCC):" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
            return bccHex;
        }
        /// <summary>
        /// Resets eight state flags, including cm_flg, to false in one place.
        /// </summary>
        private void InitFlg()
        {
            R1_flg = false;

            R3_flg = false;

            RD_flg = false;

            SD_flg = false;

            DL_flg = false;

            GL_flg = false;

            Ack_flg = false;

            this.cm_flg = false;
        }

        /// <summary>
        /// TextChanged only marks the page as edited. The typed value reaches Mode1WriteData only
        /// in the matching Leave handler.
        /// </summary>
        private void TxtCompHi_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        /// <summary>
        /// Sets the box's decimal places and a symmetric ± limit for the current decimal-point
        /// code, then parses the text, scales it by DecimalpointOverMagnification and rounds half
        /// away from zero. For example, "12.34" with a factor of 100 stores 1234. If the text fails
        /// to parse, the error is logged and CompHi keeps its previous value.
        /// </summary>
        private void TxtCompHi_Leave(object sender, EventArgs e)
        {
            TxtCompHi.DecimalPlace = ScaleDecimalpoint(Mode.GetDecimalpoint());
            TxtCompHi.MaxValue = (decimal)ScaleMaxValue(Mode.GetDecimalpoint());
            TxtCompHi.MinValue = -(decimal)ScaleMaxValue(Mode.GetDecimalpoint());
            try
            {
                int val;
                // The sign is tested first because the int cast truncates toward zero. Adding 0.5
                // to positives and subtracting it from negatives rounds both sides symmetrically,
                // so -2.6 becomes -3.1 and then -3.
                if (Double.Parse(TxtCompHi.Text) > 0)
                {
                    val = (int)((Double.Parse(TxtCompHi.Text) * Mode.DecimalpointOverMagnification()) + 0.5);
                }
                else if (Double.Parse(TxtCompHi.Text) < 0)
                {
                    val = (int)((Double.Parse(TxtCompHi.Text) * Mode.DecimalpointOverMagnification()) - 0.5);
                }
                else
                {
                    // Zero, including "-0", is stored as 0 without scaling.
                    val = 0;
                }
                Mode.Mode1WriteData.CompHi = val;
            }
            catch (Exception ex)
            {
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }

        private void TxtCompLo_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        /// <summary>
        /// Works like TxtCompHi_Leave but stores to CompLo, with the same ± range from
        /// ScaleMaxValue and the same half-away-from-zero rounding.
        /// </summary>
        private void TxtCompLo_Leave(object sender, EventArgs e)
        {
            TxtCompLo.DecimalPlace = ScaleDecimalpoint(Mode.GetDecimalpoint());
            TxtCompLo.MaxValue = (decimal)ScaleMaxValue(Mode.GetDecimalpoint());
            TxtCompLo.MinValue = -(decimal)ScaleMaxValue(Mode.GetDecimalpoint());
            try
            {
                int val;
                if (Double.Parse(TxtCompLo.Text) > 0)
                {
                    val = (int)((Double.Parse(TxtCompLo.Text) * Mode.DecimalpointOverMagnification()) + 0.5);
                }
                else if (Double.Parse(TxtCompLo.Text) < 0)
                {
                    val = (int)((Double.Parse(TxtCompLo.Text) * Mode.DecimalpointOverMagnification()) - 0.5);
                }
                else
                {
                    val = 0;
                }
                Mode.Mode1WriteData.CompLo = val;
            }
            catch (Exception ex)
            {
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }

        /// <summary>
        /// Each radio pair has two handlers. A handler stores its value and colours its button only
        /// when its own button becomes checked. The button that loses the check reverts to the
        /// system Control colour. A switch fires both handlers, and both call ChangeMode1(true).
        /// </summary>
        private void RdoBtnCompDirHi_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompDirHi_On.Checked)
            {
                Mode.Mode1WriteData.CompDirHi = 1;
                RdoBtnCompDirHi_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompDirHi_On.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void RdoBtnCompDirHi_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompDirHi_Off.Checked)
            {
                Mode.Mode1WriteData.CompDirHi = 0;
                RdoBtnCompDirHi_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompDirHi_Off.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void RdoBtnCompDirLo_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompDirLo_On.Checked)
            {
                Mode.Mode1WriteData.CompDirLo = 1;
                RdoBtnCompDirLo_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompDirLo_On.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void RdoBtnCompDirLo_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompDirLo_Off.Checked)
            {
                Mode.Mode1WriteData.CompDirLo = 0;
                RdoBtnCompDirLo_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompDirLo_Off.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void TxtCompHystHi_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        /// <summary>
        /// No MinValue is set for hysteresis, and the value is cast to uint after adding 0.5, so
        /// this path expects a non-negative entry. For example, "0.25" with a factor of 100 gives
        /// 25.5, which stores 25.
        /// </summary>
        private void TxtCompHystHi_Leave(object sender, EventArgs e)
        {
            TxtCompHystHi.DecimalPlace = ScaleDecimalpoint(Mode.GetDecimalpoint());
            TxtCompHystHi.MaxValue = (decimal)ScaleMaxValue(Mode.GetDecimalpoint());
            try
            {
                uint val = (uint)((Double.Parse(TxtCompHystHi.Text) * Mode.DecimalpointOverMagnification()) + 0.5);
                Mode.Mode1WriteData.CompHystHi = val;
            }
            catch (Exception ex)
            {
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }

        private void TxtCompHystLo_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        /// <summary>
        /// Works like TxtCompHystHi_Leave but stores to CompHystLo, using the same scaling and
        /// rounding.
        /// </summary>
        private void TxtCompHystLo_Leave(object sender, EventArgs e)
        {
            TxtCompHystLo.DecimalPlace = ScaleDecimalpoint(Mode.GetDecimalpoint());
            TxtCompHystLo.MaxValue = (decimal)ScaleMaxValue(Mode.GetDecimalpoint());
            try
            {
                uint val = (uint)((Double.Parse(TxtCompHystLo.Text) * Mode.DecimalpointOverMagnification()) + 0.5);
                Mode.Mode1WriteData.CompHystLo = val;
            }
            catch (Exception ex)
            {
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }

        private void RdoBtnCompOutHi_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutHi_On.Checked)
            {
                Mode.Mode1WriteData.CompOutHi = 1;
                RdoBtnCompOutHi_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompOutHi_On.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void RdoBtnCompOutHi_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutHi_Off.Checked)
            {
                Mode.Mode1WriteData.CompOutHi = 0;
                RdoBtnCompOutHi_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompOutHi_Off.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void RdoBtnCompOutLo_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutLo_On.Checked)
            {
                Mode.Mode1WriteData.CompOutLo = 1;
                RdoBtnCompOutLo_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompOutLo_On.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void RdoBtnCompOutLo_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutLo_Off.Checked)
            {
                Mode.Mode1WriteData.CompOutLo = 0;
                RdoBtnCompOutLo_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompOutLo_Off.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        /// <summary>
        /// The Go pair stores inverted values: On writes 0 and Off writes 1. DispR1 reads CompOutGo
        /// with the same inversion.
        /// </summary>
        private void RdoBtnCompOutGo_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutGo_On.Checked)
            {
                Mode.Mode1WriteData.CompOutGo = 0;
                RdoBtnCompOutGo_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompOutGo_On.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void RdoBtnCompOutGo_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutGo_Off.Checked)
            {
                Mode.Mode1WriteData.CompOutGo = 1;
                RdoBtnCompOutGo_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompOutGo_Off.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void RdoBtnCompDelay_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompDelay_On.Checked)
            {
                Mode.Mode1WriteData.CompDelay = 1;
                RdoBtnCompDelay_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompDelay_On.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void RdoBtnCompDelay_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompDelay_Off.Checked)
            {
                Mode.Mode1WriteData.CompDelay = 0;
                RdoBtnCompDelay_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompDelay_Off.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void RdoBtnCompOut_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOut_On.Checked)
            {
                Mode.Mode1WriteData.CompOut = 1;
                RdoBtnCompOut_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompOut_On.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void RdoBtnCompOut_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOut_Off.Checked)
            {
                Mode.Mode1WriteData.CompOut = 0;
                RdoBtnCompOut_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompOut_Off.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void TxtCompDelayTime_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        /// <summary>
        /// The parse follows the same Mode3TremNo split as DispR1. With 0, the text is taken in
        /// hundredths and rounded, so "12.34" gives 1234.5, which stores 1234. Otherwise,
        /// uint.Parse accepts only plain whole numbers, so a value such as "1.5" or "-1" throws.
        /// The exception is logged and CompDelayTime keeps its previous value.
        /// </summary>
        private void TxtCompDelayTime_Leave(object sender, EventArgs e)
        {
            try
            {
                uint val;
                if (Mode.Mode1WriteData.Mode3TremNo == 0)
                {
                    this.TxtCompDelayTime.DecimalPlace = 2;
                    val = (uint)((Double.Parse(TxtCompDelayTime.Text) * 100) + 0.5);
                }
                else
                {
                    this.TxtCompDelayTime.DecimalPlace = 0;
                    val = uint.Parse(TxtCompDelayTime.Text);
                }
                Mode.Mode1WriteData.CompDelayTime = val;
            }
            catch (Exception ex)
            {
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }

        /// <summary>
        /// Blink follows the usual pair pattern: On stores 1 and Off stores 0. Each handler colours
        /// its own button only while that button is checked.
        /// </summary>
        private void RdoBtnBlink_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnBlink_On.Checked)
            {
                Mode.Mode1WriteData.Blink = 1;
                RdoBtnBlink_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnBlink_On.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void RdoBtnBlink_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnBlink_Off.Checked)
            {
                Mode.Mode1WriteData.Blink = 0;
                RdoBtnBlink_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnBlink_Off.BackColor = System.Drawing.SystemColors.Control;
            }
        }

    }
}
