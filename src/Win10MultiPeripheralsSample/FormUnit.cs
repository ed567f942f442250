using CyroNix.Common;
using System;
using System.Windows.Forms;

namespace Win10MultiPeripheralsSample
{
	/// <summary>
	/// 単位の入力：表示する単位名を Def.UnitManualName に設定する。
	/// </summary>
	public class FormUnit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox TxtUnit;

		private System.Windows.Forms.Label LblUnit;

		private System.Windows.Forms.Button BtnWrite;

		private System.Windows.Forms.Button BtnEnd;

		public FormUnit()
		{
			InitializeComponent();
		}

		private void FormUnit_Load(object sender, EventArgs e)
		{
			// Shows the currently stored unit name each time the form loads.
			TxtUnit.Text = Def.UnitManualName;
		}

		private void BtnWrite_Click(object sender, EventArgs e)
		{
			// Saves the text exactly as typed, even when empty; the form stays open afterwards.
			Def.UnitManualName = TxtUnit.Text;
		}

		private void BtnEnd_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			TxtUnit = new System.Windows.Forms.TextBox();
			LblUnit = new System.Windows.Forms.Label();
			BtnWrite = new System.Windows.Forms.Button();
			BtnEnd = new System.Windows.Forms.Button();
			SuspendLayout();
			LblUnit.AutoSize = true;
			LblUnit.Location = new System.Drawing.Point(24, 23);
			LblUnit.Name = "LblUnit";
			LblUnit.Text = "単位：";
			TxtUnit.Location = new System.Drawing.Point(80, 20);
			TxtUnit.Name = "TxtUnit";
			TxtUnit.Size = new System.Drawing.Size(100, 19);
			BtnWrite.Location = new System.Drawing.Point(24, 60);
			BtnWrite.Name = "BtnWrite";
			BtnWrite.Size = new System.Drawing.Size(111, 35);
			BtnWrite.Text = "設定保存";
			BtnWrite.Click += new System.EventHandler(BtnWrite_Click);
			BtnEnd.Location = new System.Drawing.Point(145, 60);
			BtnEnd.Name = "BtnEnd";
			BtnEnd.Size = new System.Drawing.Size(111, 35);
			BtnEnd.Text = "閉じる";
			BtnEnd.Click += new System.EventHandler(BtnEnd_Click);
			base.ClientSize = new System.Drawing.Size(280, 115);
			base.Controls.Add(LblUnit);
			base.Controls.Add(TxtUnit);
			base.Controls.Add(BtnWrite);
			base.Controls.Add(BtnEnd);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormUnit";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "単位入力";
			base.Load += new System.EventHandler(FormUnit_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
