/*
 * Dialog for editing the shared upper and lower limits, Def.LimitHi and Def.LimitLo. Load copies
 * both into the text boxes and into m_SaveHi and m_SaveLo. A change in either box sets the single
 * m_Canged flag. Saving is refused by CheckMaxMin unless the upper limit is at least the lower
 * one. EndProc asks before discarding unsaved edits and then restores both values together.
 */
using CyroNix;
using CyroNix.Common;
using System;
using System.Windows.Forms;

namespace Win10MultiPeripheralsSample
{
	public class FormLimit : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.GroupBox groupBox1;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Button BtnWrite;

		private System.Windows.Forms.Label label32;

		private System.Windows.Forms.Button BtnEnd;

		private CalteTra.CustomControlLibrary.CustomTextBox TxtLimitHi;

		private CalteTra.CustomControlLibrary.CustomTextBox TxtLimitLo;

		private bool m_Canged;

		private double m_SaveHi;

		private double m_SaveLo;

		public FormLimit()
		{
			InitializeComponent();
			// Hides the title-bar buttons. Closing by other means still runs FormClosing, which
			// calls EndProc.
			ControlBox = false;
		}

		private void FormLimit_Load(object sender, EventArgs e)
		{
			try
			{
				Log.Write("FormLimit:Start");
				m_Canged = false;
				// Both saved copies are set before either Text assignment, so the TextChanged
				// events they raise compare against the loaded limits.
				m_SaveHi = Def.LimitHi;
				m_SaveLo = Def.LimitLo;
				TxtLimitHi.Text = Def.LimitHi.ToString();
				TxtLimitLo.Text = Def.LimitLo.ToString();
				// The int bounds convert implicitly to decimal and replace the designer's limits.
				// The three decimal places set in the designer stay in force.
				TxtLimitHi.MinValue = int.MinValue;
				TxtLimitHi.MaxValue = int.MaxValue;
				TxtLimitLo.MinValue = int.MinValue;
				TxtLimitLo.MaxValue = int.MaxValue;
				TxtLimitHi.UsedLimit = true;
				TxtLimitLo.UsedLimit = true;
				TxtLimitHi.AllowMinus = true;
				TxtLimitLo.AllowMinus = true;
			}
			catch (Exception ex)
			{
				string message = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
			}
		}

		private void FormLimit_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!EndProc())
			{
				e.Cancel = true;
			}
		}

		private void BtnWrite_Click(object sender, EventArgs e)
		{
			// Nothing is written unless the pair is ordered. When it is, both limits go to Def and
			// both saved copies are refreshed.
			if (CheckMaxMin())
			{
				m_Canged = false;
				Def.LimitHi = double.Parse(TxtLimitHi.Text);
				Def.LimitLo = double.Parse(TxtLimitLo.Text);
				m_SaveHi = Def.LimitHi;
				m_SaveLo = Def.LimitLo;
			}
		}

		/// <summary>
		/// Both texts must parse as doubles. Equal limits pass. Example: upper 10 and lower 20
		/// gives 10 &lt; 20, so an error box is shown and false is returned.
		/// </summary>
		private bool CheckMaxMin()
		{
			bool result = true;
			double limitHi = double.Parse(TxtLimitHi.Text);
			double limitLo = double.Parse(TxtLimitLo.Text);
			if (limitHi < limitLo)
			{
				MessageBox.Show("上限値が下限値より小さくなっています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				result = false;
			}
			return result;
		}

		private void BtnEnd_Click(object sender, EventArgs e)
		{
			if (EndProc())
			{
				Close();
			}
		}

		/// <summary>
		/// Both text boxes feed one flag. An edit to either limit marks the whole form as changed.
		/// </summary>
		private void TxtLimitHi_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (m_SaveHi != double.Parse(TxtLimitHi.Text))
				{
					m_Canged = true;
				}
			}
			catch (Exception ex)
			{
				string message = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
			}
		}

		private void TxtLimitLo_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (m_SaveLo != double.Parse(TxtLimitLo.Text))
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
		/// On Yes, both limits are reset from their saved copies and the flag cleared, so the
		/// FormClosing after Close() does not prompt again. On No the close is cancelled.
		/// </summary>
		private bool EndProc()
		{
			bool result = true;
			if (m_Canged)
			{
				if (MessageBox.Show("設定が修正されています。破棄して終了しますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					Def.LimitHi = m_SaveHi;
					Def.LimitLo = m_SaveLo;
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

		/// <summary>
		/// Builds the layout and wires the handlers. The text and range values set here are
		/// replaced at Load.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Win10MultiPeripheralsSample.FormLimit));
			groupBox1 = new System.Windows.Forms.GroupBox();
			TxtLimitLo = new CalteTra.CustomControlLibrary.CustomTextBox();
			TxtLimitHi = new CalteTra.CustomControlLibrary.CustomTextBox();
			label1 = new System.Windows.Forms.Label();
			BtnWrite = new System.Windows.Forms.Button();
			label32 = new System.Windows.Forms.Label();
			BtnEnd = new System.Windows.Forms.Button();
			groupBox1.SuspendLayout();
			SuspendLayout();
			groupBox1.Controls.Add(TxtLimitLo);
			groupBox1.Controls.Add(TxtLimitHi);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(BtnWrite);
			groupBox1.Controls.Add(label32);
			groupBox1.Location = new System.Drawing.Point(26, 12);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(195, 153);
			groupBox1.TabIndex = 2;
			groupBox1.TabStop = false;
			groupBox1.Text = "設定";
			TxtLimitLo.AllowMinus = true;
			TxtLimitLo.CanEmpty = false;
			TxtLimitLo.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Decimal2;
			TxtLimitLo.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
			TxtLimitLo.CurrencyValue = 0;
			TxtLimitLo.DecimalPlace = 3;
			TxtLimitLo.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			TxtLimitLo.Location = new System.Drawing.Point(70, 59);
			TxtLimitLo.MaxValue = new decimal(new int[4]
			{
				9999999,
				0,
				0,
				196608
			});
			TxtLimitLo.MinValue = new decimal(new int[4]
			{
				9999999,
				0,
				0,
				-2147287040
			});
			TxtLimitLo.Name = "TxtLimitLo";
			TxtLimitLo.Size = new System.Drawing.Size(99, 22);
			TxtLimitLo.TabIndex = 3;
			TxtLimitLo.Text = "255";
			TxtLimitLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			TxtLimitLo.UsedLimit = true;
			TxtLimitLo.TextChanged += new System.EventHandler(TxtLimitLo_TextChanged);
			TxtLimitHi.AllowMinus = true;
			TxtLimitHi.CanEmpty = false;
			TxtLimitHi.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Decimal2;
			TxtLimitHi.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
			TxtLimitHi.CurrencyValue = 0;
			TxtLimitHi.DecimalPlace = 3;
			TxtLimitHi.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			TxtLimitHi.Location = new System.Drawing.Point(70, 28);
			TxtLimitHi.MaxValue = new decimal(new int[4]
			{
				9999999,
				0,
				0,
				196608
			});
			TxtLimitHi.MinValue = new decimal(new int[4]
			{
				9999999,
				0,
				0,
				-2147287040
			});
			TxtLimitHi.Name = "TxtLimitHi";
			TxtLimitHi.Size = new System.Drawing.Size(99, 22);
			TxtLimitHi.TabIndex = 2;
			TxtLimitHi.Text = "255";
			TxtLimitHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			TxtLimitHi.UsedLimit = true;
			TxtLimitHi.TextChanged += new System.EventHandler(TxtLimitHi_TextChanged);
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			label1.Location = new System.Drawing.Point(26, 62);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(45, 15);
			label1.TabIndex = 76;
			label1.Text = "下限：";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			BtnWrite.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			BtnWrite.Location = new System.Drawing.Point(44, 99);
			BtnWrite.Name = "BtnWrite";
			BtnWrite.Size = new System.Drawing.Size(111, 35);
			BtnWrite.TabIndex = 4;
			BtnWrite.Text = "設定保存";
			BtnWrite.UseVisualStyleBackColor = true;
			BtnWrite.Click += new System.EventHandler(BtnWrite_Click);
			label32.AutoSize = true;
			label32.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			label32.Location = new System.Drawing.Point(26, 31);
			label32.Name = "label32";
			label32.Size = new System.Drawing.Size(45, 15);
			label32.TabIndex = 73;
			label32.Text = "上限：";
			label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			BtnEnd.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			BtnEnd.Location = new System.Drawing.Point(70, 184);
			BtnEnd.Name = "BtnEnd";
			BtnEnd.Size = new System.Drawing.Size(111, 35);
			BtnEnd.TabIndex = 6;
			BtnEnd.Text = "閉じる";
			BtnEnd.UseVisualStyleBackColor = true;
			BtnEnd.Click += new System.EventHandler(BtnEnd_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(248, 243);
			base.Controls.Add(BtnEnd);
			base.Controls.Add(groupBox1);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "FormLimit";
			Text = "上下限設定";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormLimit_FormClosing);
			base.Load += new System.EventHandler(FormLimit_Load);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
