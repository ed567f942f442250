/*
 * Dialog for editing the shared calibration coefficient, Def.Coefficient, as a signed value with
 * three decimal places. It follows the same load, compare, save and confirm cycle as the other
 * settings dialogs. m_SaveCoefficient holds the last value read from or written to Def. m_Canged
 * records whether the text box has drifted from that value. EndProc decides whether a close may go
 * ahead.
 */
using CyroNix;
using CyroNix.Common;
using System;
using System.Windows.Forms;

namespace Win10MultiPeripheralsSample
{
	public class FormCoefficient : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.GroupBox groupBox1;

		private System.Windows.Forms.Button BtnWrite;

		private System.Windows.Forms.Label label32;

		private System.Windows.Forms.Button BtnEnd;

		private CalteTra.CustomControlLibrary.CustomTextBox TxtCoefficient;

		private bool m_Canged;

		private double m_MinData = -9999999.999;

		private double m_MaxData = 9999999.999;

		private int m_DecimalPlace = 3;

		private double m_SaveCoefficient;

		public FormCoefficient()
		{
			InitializeComponent();
			// With the title-bar buttons hidden, the close button is the visible way out. Any
			// close still passes through FormClosing and so through EndProc.
			ControlBox = false;
		}

		private void FormCoefficient_Load(object sender, EventArgs e)
		{
			try
			{
				Log.Write("FormCoefficient:Start");
				m_Canged = false;
				// Stored before Text is set, so the TextChanged caused by that assignment compares
				// against the loaded value and not against 0.
				m_SaveCoefficient = Def.Coefficient;
				TxtCoefficient.Text = Def.Coefficient.ToString();
				// The double bounds ±9999999.999 are cast to decimal. They replace the designer's
				// 0 to 255 range, and DecimalPlace replaces its 0.
				TxtCoefficient.MinValue = (decimal)m_MinData;
				TxtCoefficient.MaxValue = (decimal)m_MaxData;
				TxtCoefficient.DecimalPlace = m_DecimalPlace;
				TxtCoefficient.UsedLimit = true;
				TxtCoefficient.AllowMinus = true;
			}
			catch (Exception ex)
			{
				string message = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
			}
		}

		private void FormCoefficient_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!EndProc())
			{
				e.Cancel = true;
			}
		}

		private void BtnWrite_Click(object sender, EventArgs e)
		{
			m_Canged = false;
			// The text must parse as a double under the current culture.
			Def.Coefficient = double.Parse(TxtCoefficient.Text);
			m_SaveCoefficient = Def.Coefficient;
		}

		private void BtnEnd_Click(object sender, EventArgs e)
		{
			if (EndProc())
			{
				Close();
			}
		}

		private void TxtCoefficient_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Example: with 1.5 saved, typing 2 makes 1.5 != 2 and sets the flag. Text that
				// fails to parse is caught and leaves the flag unchanged.
				if (m_SaveCoefficient != double.Parse(TxtCoefficient.Text))
				{
					m_Canged = true;
				}
			}
			catch (Exception ex)
			{
				string message = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
			}
		}

		/// <summary>
		/// On Yes, Def is reset to m_SaveCoefficient and the flag cleared, so the FormClosing that
		/// follows Close() returns true without a second prompt. On No the caller cancels the
		/// close.
		/// </summary>
		private bool EndProc()
		{
			bool result = true;
			if (m_Canged)
			{
				if (MessageBox.Show("設定が修正されています。破棄して終了しますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					Def.Coefficient = m_SaveCoefficient;
					m_Canged = false;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Win10MultiPeripheralsSample.FormCoefficient));
			groupBox1 = new System.Windows.Forms.GroupBox();
			TxtCoefficient = new CalteTra.CustomControlLibrary.CustomTextBox();
			BtnWrite = new System.Windows.Forms.Button();
			label32 = new System.Windows.Forms.Label();
			BtnEnd = new System.Windows.Forms.Button();
			groupBox1.SuspendLayout();
			SuspendLayout();
			groupBox1.Controls.Add(TxtCoefficient);
			groupBox1.Controls.Add(BtnWrite);
			groupBox1.Controls.Add(label32);
			groupBox1.Location = new System.Drawing.Point(26, 12);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(195, 121);
			groupBox1.TabIndex = 78;
			groupBox1.TabStop = false;
			groupBox1.Text = "設定";
			TxtCoefficient.AllowMinus = true;
			TxtCoefficient.CanEmpty = false;
			TxtCoefficient.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Decimal2;
			TxtCoefficient.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
			TxtCoefficient.CurrencyValue = 0;
			TxtCoefficient.DecimalPlace = 0;
			TxtCoefficient.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			TxtCoefficient.Location = new System.Drawing.Point(68, 28);
			TxtCoefficient.MaxValue = new decimal(new int[4]
			{
				255,
				0,
				0,
				0
			});
			TxtCoefficient.MinValue = new decimal(new int[4]
			{
				0,
				0,
				0,
				0
			});
			TxtCoefficient.Name = "TxtCoefficient";
			TxtCoefficient.Size = new System.Drawing.Size(100, 22);
			TxtCoefficient.TabIndex = 80;
			TxtCoefficient.TextChanged += new System.EventHandler(TxtCoefficient_TextChanged);
			BtnWrite.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			BtnWrite.Location = new System.Drawing.Point(44, 65);
			BtnWrite.Name = "BtnWrite";
			BtnWrite.Size = new System.Drawing.Size(111, 35);
			BtnWrite.TabIndex = 75;
			BtnWrite.Text = "設定保存";
			BtnWrite.UseVisualStyleBackColor = true;
			BtnWrite.Click += new System.EventHandler(BtnWrite_Click);
			label32.AutoSize = true;
			label32.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			label32.Location = new System.Drawing.Point(26, 31);
			label32.Name = "label32";
			label32.Size = new System.Drawing.Size(45, 15);
			label32.TabIndex = 73;
			label32.Text = "係数：";
			label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			BtnEnd.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			BtnEnd.Location = new System.Drawing.Point(70, 151);
			BtnEnd.Name = "BtnEnd";
			BtnEnd.Size = new System.Drawing.Size(111, 35);
			BtnEnd.TabIndex = 79;
			BtnEnd.Text = "閉じる";
			BtnEnd.UseVisualStyleBackColor = true;
			BtnEnd.Click += new System.EventHandler(BtnEnd_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(248, 207);
			base.Controls.Add(BtnEnd);
			base.Controls.Add(groupBox1);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormCoefficient";
			Text = "係数設定";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormCoefficient_FormClosing);
			base.Load += new System.EventHandler(FormCoefficient_Load);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
