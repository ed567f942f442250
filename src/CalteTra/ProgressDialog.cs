/*
 * Modal dialog that runs caller-supplied work on a BackgroundWorker and shows its progress. The
 * constructor wires the work, progress and completion handlers, and the work starts only in Shown,
 * so the dialog is on screen before the first report. Progress and completion handlers run on the
 * UI thread, and completion sets DialogResult, which closes the dialog. With the control box
 * hidden, the title bar offers no close button, and the dialog closes when the worker completes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalteTra
{
    /// <summary>
    /// 進行状況ダイアログ：doWork を BackgroundWorker で実行し、進行状況を表示する。
    /// 終了時 OK、キャンセル時 Cancel、例外時 Abort（例外は Error）を返す。
    /// </summary>
    public class ProgressDialog : Form
    {
        private readonly BackgroundWorker m_Worker = new BackgroundWorker();
        /// <summary>
        /// Passed to RunWorkerAsync, where doWork reads it as DoWorkEventArgs.Argument.
        /// </summary>
        private readonly object m_Argument;

        private ProgressBar PrgBar;
        private Label LblMessage;
        private Button BtnCancel;

        /// <summary>
        /// Set only when the work threw; null after a normal or cancelled run.
        /// </summary>
        public Exception Error { get; private set; }

        public ProgressDialog(string caption, DoWorkEventHandler doWork, object argument)
        {
            InitializeComponent();
            Text = caption;
            m_Argument = argument;
            m_Worker.WorkerReportsProgress = true;
            m_Worker.WorkerSupportsCancellation = true;
            m_Worker.DoWork += doWork;
            m_Worker.ProgressChanged += Worker_ProgressChanged;
            m_Worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
        }

        private void ProgressDialog_Shown(object sender, EventArgs e)
        {
            m_Worker.RunWorkerAsync(m_Argument);
        }

        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage must stay within the bar's default range of 0 to 100, and
            // UserState must be a string or null.
            PrgBar.Value = e.ProgressPercentage;
            LblMessage.Text = (string)e.UserState;
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error takes precedence over cancellation, so work that throws after a cancel
            // request still returns Abort.
            if (e.Error != null)
            {
                Error = e.Error;
                DialogResult = DialogResult.Abort;
            }
            else if (e.Cancelled)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending; doWork must check it and set Cancel to
            // get the Cancelled result. Disabling the button sends the request once.
            BtnCancel.Enabled = false;
            m_Worker.CancelAsync();
        }

        private void InitializeComponent()
        {
            PrgBar = new ProgressBar();
            LblMessage = new Label();
            BtnCancel = new Button();
            SuspendLayout();
            PrgBar.Location = new System.Drawing.Point(20, 20);
            PrgBar.Name = "PrgBar";
            PrgBar.Size = new System.Drawing.Size(300, 23);
            LblMessage.AutoSize = true;
            LblMessage.Location = new System.Drawing.Point(20, 55);
            LblMessage.Name = "LblMessage";
            BtnCancel.Location = new System.Drawing.Point(209, 80);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new System.Drawing.Size(111, 35);
            BtnCancel.Text = "キャンセル";
            BtnCancel.Click += new EventHandler(BtnCancel_Click);
            ClientSize = new System.Drawing.Size(340, 130);
            ControlBox = false;
            Controls.Add(PrgBar);
            Controls.Add(LblMessage);
            Controls.Add(BtnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "ProgressDialog";
            StartPosition = FormStartPosition.CenterParent;
            Shown += new EventHandler(ProgressDialog_Shown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
