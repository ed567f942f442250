/*
 * Fixed-size dialog that shows the logo, the program name and version text, and a button that
 * closes it.
 */
using System;
using System.Windows.Forms;

namespace CalteTra
{
    /// <summary>
    /// ヘルプ：プログラム名とバージョンを表示する。
    /// </summary>
    public class FormHelp : Form
    {
        private PictureBox PicLogo;
        private Label LblName;
        private Label LblVersion;
        private Button BtnEnd;

        public FormHelp()
        {
            InitializeComponent();
        }

        private void BtnEnd_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            PicLogo = new PictureBox();
            LblName = new Label();
            LblVersion = new Label();
            BtnEnd = new Button();
            SuspendLayout();
            PicLogo.Image = Properties.Resources.logo;
            PicLogo.Location = new System.Drawing.Point(20, 20);
            PicLogo.Name = "PicLogo";
            PicLogo.Size = new System.Drawing.Size(64, 64);
            PicLogo.SizeMode = PictureBoxSizeMode.Zoom;
            LblName.AutoSize = true;
            LblName.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold);
            LblName.Location = new System.Drawing.Point(100, 30);
            LblName.Name = "LblName";
            LblName.Text = "TORVOVAN-Monitor BLE";
            LblVersion.AutoSize = true;
            LblVersion.Location = new System.Drawing.Point(100, 60);
            LblVersion.Name = "LblVersion";
            LblVersion.Text = "Version 1.01";
            BtnEnd.Location = new System.Drawing.Point(100, 100);
            BtnEnd.Name = "BtnEnd";
            BtnEnd.Size = new System.Drawing.Size(111, 35);
            BtnEnd.Text = "閉じる";
            BtnEnd.Click += new EventHandler(BtnEnd_Click);
            ClientSize = new System.Drawing.Size(320, 155);
            Controls.Add(PicLogo);
            Controls.Add(LblName);
            Controls.Add(LblVersion);
            Controls.Add(BtnEnd);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormHelp";
            StartPosition = FormStartPosition.CenterParent;
            Text = "ヘルプ";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
