/*
 * Dialog for editing the shared moving-average count, Def.AverageCount, as an integer from 1 to
 * 255. Load copies Def into the text box and into m_SaveAvarage. TextChanged sets m_Canged when
 * the entry differs from that copy. Saving writes the entry to Def and refreshes the copy. Every
 * close runs EndProc, which can cancel it.
 */
using CyroNix;
using CyroNix.Common;
using System;
using System.Windows.Forms;

namespace Win10MultiPeripheralsSample
{
	public class FormAverage : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.GroupBox groupBox1;

		private CalteTra.CustomControlLibrary.CustomTextBox TxtMoveAverage;

		private System.Windows.Forms.Button BtnWrite;

		private System.Windows.Forms.Label label32;

		private System.Windows.Forms.Button BtnEnd;

		/// <summary>
		/// Only saving or confirming the discard clears this, so typing the saved value back in
		/// leaves it set.
		/// </summary>
		private bool m_Canged;

		private int m_MinData = 1;

		private int m_MaxData = 255;

		private int m_SaveAvarage;

		public FormAverage()
		{
			InitializeComponent();
		}

		private void FormAverage_Load(object sender, EventArgs e)
		{
			try
			{
				Log.Write("FormAverage:Start");
				m_Canged = false;
				// Taken before Text is assigned, so the TextChanged raised by the next line
				// compares against the loaded value rather than the default 0.
				m_SaveAvarage = Def.AverageCount;
				TxtMoveAverage.Text = Def.AverageCount.ToString();
				// Raises the designer's lower limit of 0 to 1.
				TxtMoveAverage.MinValue = m_MinData;
				TxtMoveAverage.MaxValue = m_MaxData;
				TxtMoveAverage.UsedLimit = true;
				TxtMoveAverage.AllowMinus = false;
			}
			catch (Exception ex)
			{
				string message = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
			}
		}

		private void FormAverage_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!EndProc())
			{
				e.Cancel = true;
			}
		}

		private void BtnWrite_Click(object sender, EventArgs e)
		{
			m_Canged = false;
			// The text must parse as an int. The saved copy is refreshed after the write so later
			// edits are compared with the new value.
			Def.AverageCount = int.Parse(TxtMoveAverage.Text);
			m_SaveAvarage = Def.AverageCount;
		}

		private void BtnEnd_Click(object sender, EventArgs e)
		{
			if (EndProc())
			{
				Close();
			}
		}

		private void TxtMoveAverage_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (m_SaveAvarage != int.Parse(TxtMoveAverage.Text))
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
		/// Returns true when there is nothing unsaved or the user agrees to discard. Clearing the
		/// flag on Yes is what keeps the FormClosing raised by Close() from asking a second time.
		/// </summary>
		private bool EndProc()
		{
			bool result = true;
			if (m_Canged)
			{
				if (MessageBox.Show("設定が修正されています。破棄して終了しますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					Def.AverageCount = m_SaveAvarage;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Win10MultiPeripheralsSample.FormAverage));
			groupBox1 = new System.Windows.Forms.GroupBox();
			TxtMoveAverage = new CalteTra.CustomControlLibrary.CustomTextBox();
			BtnWrite = new System.Windows.Forms.Button();
			label32 = new System.Windows.Forms.Label();
			BtnEnd = new System.Windows.Forms.Button();
			groupBox1.SuspendLayout();
			SuspendLayout();
			groupBox1.Controls.Add(TxtMoveAverage);
			groupBox1.Controls.Add(BtnWrite);
			groupBox1.Controls.Add(label32);
			groupBox1.Location = new System.Drawing.Point(26, 12);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(195, 121);
			groupBox1.TabIndex = 79;
			groupBox1.TabStop = false;
			groupBox1.Text = "設定";
			TxtMoveAverage.CanEmpty = false;
			TxtMoveAverage.CheckedKind = CalteTra.CustomControlLibrary.InputCheckedKind.Integer;
			TxtMoveAverage.CheckedTiming = CalteTra.CustomControlLibrary.InputCheckedTiming.Validating;
			TxtMoveAverage.CurrencyValue = 0;
			TxtMoveAverage.DecimalPlace = 0;
			TxtMoveAverage.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			TxtMoveAverage.Location = new System.Drawing.Point(112, 28);
			TxtMoveAverage.MaxValue = new decimal(new int[4]
			{
				255,
				0,
				0,
				0
			});
			TxtMoveAverage.MinValue = new decimal(new int[4]
			{
				0,
				0,
				0,
				0
			});
			TxtMoveAverage.Name = "TxtMoveAverage";
			TxtMoveAverage.Size = new System.Drawing.Size(53, 22);
			TxtMoveAverage.TabIndex = 74;
			TxtMoveAverage.Text = "255";
			TxtMoveAverage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			TxtMoveAverage.TextChanged += new System.EventHandler(TxtMoveAverage_TextChanged);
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
			label32.Location = new System.Drawing.Point(21, 31);
			label32.Name = "label32";
			label32.Size = new System.Drawing.Size(75, 15);
			label32.TabIndex = 73;
			label32.Text = "移動平均：";
			label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			BtnEnd.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			BtnEnd.Location = new System.Drawing.Point(70, 151);
			BtnEnd.Name = "BtnEnd";
			BtnEnd.Size = new System.Drawing.Size(111, 35);
			BtnEnd.TabIndex = 80;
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
			base.Name = "FormAverage";
			Text = "移動平均設定";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormAverage_FormClosing);
			base.Load += new System.EventHandler(FormAverage_Load);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
