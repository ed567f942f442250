/*
 * Dialog that edits the two display-limit settings held in Def. Load copies Def.DispLimit and
 * Def.DispDataCount into the controls and bounds the count to 1..Form1.maxDateNum. The save button
 * copies them back into Def without closing the dialog, and closing without saving leaves Def
 * unchanged.
 */
using CalteTra.CustomControlLibrary;
using CyroNix.Common;
using System;
using System.Windows.Forms;

namespace CalteTra
{
    /// <summary>
    /// 表示データ制限：有効時は測定中にCSVへ逐次保存し、N点ごとにグラフをクリアする。
    /// </summary>
    public class FormDispLimit : Form
    {
        private CheckBox ChkDispLimit;
        private CustomTextBox TxtDispDataCount;
        private Label LblDispDataCount;
        private Button BtnWrite;
        private Button BtnEnd;

        public FormDispLimit()
        {
            InitializeComponent();
        }

        private void FormDispLimit_Load(object sender, EventArgs e)
        {
            // Checked only when DispLimit equals LIMIT (1); any other stored value shows
            // unchecked.
            ChkDispLimit.Checked = (Def.DispLimit == (int)DataSaveMode.LIMIT);
            TxtDispDataCount.Text = Def.DispDataCount.ToString();
            TxtDispDataCount.MinValue = 1;
            TxtDispDataCount.MaxValue = Form1.maxDateNum;
            TxtDispDataCount.UsedLimit = true;
            TxtDispDataCount.AllowMinus = false;
        }

        private void BtnWrite_Click(object sender, EventArgs e)
        {
            // Unchecked stores 0, so only 0 or 1 is written back.
            Def.DispLimit = ChkDispLimit.Checked ? (int)DataSaveMode.LIMIT : 0;
            Def.DispDataCount = int.Parse(TxtDispDataCount.Text);
        }

        private void BtnEnd_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            ChkDispLimit = new CheckBox();
            TxtDispDataCount = new CustomTextBox();
            LblDispDataCount = new Label();
            BtnWrite = new Button();
            BtnEnd = new Button();
            SuspendLayout();
            ChkDispLimit.AutoSize = true;
            ChkDispLimit.Location = new System.Drawing.Point(24, 20);
            ChkDispLimit.Name = "ChkDispLimit";
            ChkDispLimit.Text = "表示データ制限 有効";
            LblDispDataCount.AutoSize = true;
            LblDispDataCount.Location = new System.Drawing.Point(24, 55);
            LblDispDataCount.Name = "LblDispDataCount";
            LblDispDataCount.Text = "表示データ数：";
            TxtDispDataCount.CanEmpty = false;
            TxtDispDataCount.CheckedKind = InputCheckedKind.Integer;
            TxtDispDataCount.CheckedTiming = InputCheckedTiming.Validating;
            TxtDispDataCount.DecimalPlace = 0;
            TxtDispDataCount.Location = new System.Drawing.Point(130, 52);
            TxtDispDataCount.Name = "TxtDispDataCount";
            TxtDispDataCount.Size = new System.Drawing.Size(70, 19);
            TxtDispDataCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            BtnWrite.Location = new System.Drawing.Point(24, 90);
            BtnWrite.Name = "BtnWrite";
            BtnWrite.Size = new System.Drawing.Size(111, 35);
            BtnWrite.Text = "設定保存";
            BtnWrite.Click += new EventHandler(BtnWrite_Click);
            BtnEnd.Location = new System.Drawing.Point(145, 90);
            BtnEnd.Name = "BtnEnd";
            BtnEnd.Size = new System.Drawing.Size(111, 35);
            BtnEnd.Text = "閉じる";
            BtnEnd.Click += new EventHandler(BtnEnd_Click);
            ClientSize = new System.Drawing.Size(280, 145);
            Controls.Add(ChkDispLimit);
            Controls.Add(LblDispDataCount);
            Controls.Add(TxtDispDataCount);
            Controls.Add(BtnWrite);
            Controls.Add(BtnEnd);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormDispLimit";
            StartPosition = FormStartPosition.CenterParent;
            Text = "表示データ制限";
            Load += new EventHandler(FormDispLimit_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
