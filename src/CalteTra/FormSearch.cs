/*
 * Dialog that lists nearby devices found by a Windows DeviceWatcher and lets the user tick up to
 * four of them for Def.ConDevice. The watcher starts on Load, is stopped and restarted by the
 * search button after the list is cleared, and is stopped when the form closes. Watcher callbacks
 * arrive off the UI thread, so they pass list and label updates through BeginInvoke. Connecting
 * writes the ticked names into the four Def.ConDevice slots and returns DialogResult.OK.
 */
using CyroNix.Common;
using System;
using System.Windows.Forms;
using Windows.Devices.Enumeration;

namespace CalteTra
{
    /// <summary>
    /// BLE接続：広告しているゲージを検索し、最大4台を選んで Def.ConDevice に設定する。
    /// </summary>
    public class FormSearch : Form
    {
        /// <summary>
        /// Matches the four slots of Def.ConDevice; both the tick limit and the copy loop use it.
        /// </summary>
        private const int MaxDevice = 4;

        /// <summary>
        /// Null whenever no search runs, which lets SearchStop be called more than once.
        /// </summary>
        private DeviceWatcher m_DeviceWatcher;

        private CheckedListBox LstDevice;
        private Button BtnSearch;
        private Button BtnConnect;
        private Button BtnEnd;
        private Label LblStatus;

        public FormSearch()
        {
            InitializeComponent();
        }

        private void FormSearch_Load(object sender, EventArgs e)
        {
            SearchStart();
        }

        private void FormSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            SearchStop();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Stopping first detaches the old watcher, so its late callbacks cannot add names to
            // the cleared list.
            SearchStop();
            LstDevice.Items.Clear();
            SearchStart();
        }

        // 選んだ順に ConDevice[0..3] へ、空きは ""
        private void BtnConnect_Click(object sender, EventArgs e)
        {
            // Slots beyond the number of ticked items get "": two ticked names a and b give {a, b,
            // "", ""}.
            for (int i = 0; i < MaxDevice; i++)
            {
                Def.ConDevice[i] = (i < LstDevice.CheckedItems.Count) ? (string)LstDevice.CheckedItems[i] : "";
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnEnd_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LstDevice_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the state changes, so CheckedItems still excludes this item;
            // with four already ticked, the fifth tick is reverted.
            if (e.NewValue == CheckState.Checked && LstDevice.CheckedItems.Count >= MaxDevice)
            {
                e.NewValue = CheckState.Unchecked;
            }
        }

        private void SearchStart()
        {
            string aqsFilter = "(System.Devices.Aep.ProtocolId:=\"{bb7bb05e-5972-42b5-94fc-76eaa7084d49}\")";
            string[] requestedProperties = { "System.Devices.Aep.DeviceAddress", "System.Devices.Aep.IsConnected" };
            // The filter selects association endpoints by the protocol id in the AQS string, and
            // the two requested properties are returned with each DeviceInformation.
            m_DeviceWatcher = DeviceInformation.CreateWatcher(aqsFilter, requestedProperties, DeviceInformationKind.AssociationEndpoint);
            m_DeviceWatcher.Added += DeviceWatcher_Added;
            m_DeviceWatcher.EnumerationCompleted += DeviceWatcher_EnumerationCompleted;
            LblStatus.Text = "検索中...";
            // Handlers are attached before Start so no early Added event is missed.
            m_DeviceWatcher.Start();
        }

        private void SearchStop()
        {
            if (m_DeviceWatcher != null)
            {
                // Handlers are detached before Stop so no further callbacks reach this form.
                m_DeviceWatcher.Added -= DeviceWatcher_Added;
                m_DeviceWatcher.EnumerationCompleted -= DeviceWatcher_EnumerationCompleted;
                m_DeviceWatcher.Stop();
                m_DeviceWatcher = null;
            }
        }

        private void DeviceWatcher_Added(DeviceWatcher sender, DeviceInformation deviceInfo)
        {
            // Nameless devices are skipped because the list shows and stores names only.
            if (deviceInfo.Name == "") return;
            BeginInvoke((Action)(() =>
            {
                // Checked on the UI thread, so a name reported twice appears once.
                if (!LstDevice.Items.Contains(deviceInfo.Name)) LstDevice.Items.Add(deviceInfo.Name);
            }));
        }

        private void DeviceWatcher_EnumerationCompleted(DeviceWatcher sender, object e)
        {
            BeginInvoke((Action)(() => LblStatus.Text = "検索完了"));
        }

        private void InitializeComponent()
        {
            LstDevice = new CheckedListBox();
            BtnSearch = new Button();
            BtnConnect = new Button();
            BtnEnd = new Button();
            LblStatus = new Label();
            SuspendLayout();
            LstDevice.CheckOnClick = true;
            LstDevice.Font = new System.Drawing.Font("MS UI Gothic", 11.25f);
            LstDevice.Location = new System.Drawing.Point(20, 35);
            LstDevice.Name = "LstDevice";
            LstDevice.Size = new System.Drawing.Size(230, 130);
            LstDevice.ItemCheck += new ItemCheckEventHandler(LstDevice_ItemCheck);
            LblStatus.AutoSize = true;
            LblStatus.Location = new System.Drawing.Point(20, 12);
            LblStatus.Name = "LblStatus";
            BtnSearch.Location = new System.Drawing.Point(265, 35);
            BtnSearch.Name = "BtnSearch";
            BtnSearch.Size = new System.Drawing.Size(111, 35);
            BtnSearch.Text = "再検索";
            BtnSearch.Click += new EventHandler(BtnSearch_Click);
            BtnConnect.Location = new System.Drawing.Point(265, 80);
            BtnConnect.Name = "BtnConnect";
            BtnConnect.Size = new System.Drawing.Size(111, 35);
            BtnConnect.Text = "接続";
            BtnConnect.Click += new EventHandler(BtnConnect_Click);
            BtnEnd.Location = new System.Drawing.Point(265, 130);
            BtnEnd.Name = "BtnEnd";
            BtnEnd.Size = new System.Drawing.Size(111, 35);
            BtnEnd.Text = "閉じる";
            BtnEnd.Click += new EventHandler(BtnEnd_Click);
            ClientSize = new System.Drawing.Size(396, 185);
            Controls.Add(LstDevice);
            Controls.Add(LblStatus);
            Controls.Add(BtnSearch);
            Controls.Add(BtnConnect);
            Controls.Add(BtnEnd);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSearch";
            StartPosition = FormStartPosition.CenterParent;
            Text = "BLE接続（最大4台）";
            FormClosing += new FormClosingEventHandler(FormSearch_FormClosing);
            Load += new EventHandler(FormSearch_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
