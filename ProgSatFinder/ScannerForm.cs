/*
 * Scans the transponder saved in MyOptions and lists the channels found, naming the satellite for
 * satellite tuners. Showing the form enables timer1, whose tick starts Scan, and the engine's
 * after-scan callback arms a one-second timer. That timer's tick collects the channels, fills the
 * list and tears the scanner down, while closing unhooks the callback and tears down a scanner
 * still open.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using BaseTypes;
using static ProgSatFinder.GlobalResources;

namespace ProgSatFinder
{
    public partial class ScannerForm : Form
    {
        ProgDvbEngine.CScanner m_Scanner;
        List<Channel> m_ChannelList = new List<Channel>();
        System.Windows.Forms.Timer m_StopScannerTimer;

        public ScannerForm()
        {
            InitializeComponent();

            DialogPositionStore.Registration(this);

            listView1.Click += new System.EventHandler(ListView1_Click);
        }

        private void ListView1_Click(object sender, EventArgs e)
        {
        }

        private void ScanButton1_Click(object sender, EventArgs e)
        {
            Scan();
        }

        /// <summary>
        /// Assigning null before adding leaves this handler as the only one, so a repeated scan
        /// does not register it twice. DoEvents lets the status text paint before the scanner
        /// setup.
        /// </summary>
        private void Scan()
        {
            ScanButton1.Enabled = false;

            this.Cursor = Cursors.WaitCursor;
            Okbutton.Cursor = Cursors.Default;

            StateTextBox1.Text = Strings.GetString("Scanning_PleaseWait");
            System.Windows.Forms.Application.DoEvents();

            ProgDvbEngine.Engine.OnAfterScanTransponder = null;
            ProgDvbEngine.Engine.OnAfterScanTransponder += new ProgDvbEngine.Engine.CScannerEvent(OnAfterScanTransponder);

            m_Scanner = new ProgDvbEngine.CScanner(true, false, true, false);
            ProgDvbEngine.CScanner.StopProccessesBeforScanner(MyOptions._m.m_DiseqItem.m_DeviceID);
            m_Scanner.CreateEnvironment(MyOptions._m.m_DiseqItem);

            this.Cursor = Cursors.WaitCursor;
            m_Scanner.ScanTrasponder(MyOptions._m.m_Transponder);
        }

        /// <summary>
        /// The timer check and the unhooking make only the first callback count; channels are
        /// collected in the tick one second later, not here.
        /// </summary>
        void OnAfterScanTransponder(bool is_signal_locked)
        {
            if (m_StopScannerTimer != null)
            {
                return;
            }

            ProgDvbEngine.Engine.OnAfterScanTransponder = null;

            m_StopScannerTimer = new System.Windows.Forms.Timer();
            m_StopScannerTimer.Interval = 1000;
            m_StopScannerTimer.Tick += new EventHandler(StopScannerTimer1_Tick);
            m_StopScannerTimer.Start();
        }

        private void StopScannerTimer1_Tick(object sender, EventArgs e)
        {
            // Stopping and clearing first makes this a one-shot tick and lets a later scan arm a
            // new timer.
            m_StopScannerTimer.Stop();
            m_StopScannerTimer = null;

            m_ChannelList.Clear();

            bool b_ = true;
            m_Scanner.GetChannelsAfterScan(m_ChannelList, true, ref b_);

            listView1.Items.Clear();
            // The list was just cleared, so this starts at zero and adds every channel.
            for (int li = listView1.Items.Count; li < m_ChannelList.Count; li++)
            {
                Channel channel = m_ChannelList[li];
                channel.m_ID.SetFromChannel(channel, 0, 0);
                ListViewItem itemr = listView1.Items.Add(channel.m_Caption);
                itemr.SubItems.Add(channel.m_Caption);

                int img_id = (int)channel.GetImageIndex();
                itemr.ImageIndex = img_id;
                itemr.StateImageIndex = img_id;

                itemr.Tag = channel;
            }

            if (MyOptions._m.m_DiseqItem.m_TunerType == ETunerTypes.SAT)
            {
                // A position taken from the channels gets a trailing asterisk, while the first
                // delivery-system entry's position is used unmarked. GetSatelliteName gives an
                // empty name for a position with no entry.
                int pos = ChannelBase._m.GetSatPosition(m_ChannelList);
                bool one_sat_position = (pos > 0);      // >0 -  one sat in stream
                if (!one_sat_position && m_Scanner.GetDeliverySystemInfoList() != null && m_Scanner.GetDeliverySystemInfoList().Count > 0)
                {
                    pos = m_Scanner.GetDeliverySystemInfoList()[0].m_SatPosition;
                }

                StateTextBox1.Text = "";
                if (pos > 0)
                {
                    StateTextBox1.Text = FinderTransponderList._m.GetSatelliteName(pos) + (one_sat_position ? "*" : "");
                }
            }
            else
            {
                StateTextBox1.Text = "";
            }

            // Clearing m_Scanner keeps FormClosing from tearing it down a second time.
            m_Scanner.Terminate();
            m_Scanner.DestroyEnvironment();
            m_Scanner = null;

            this.Cursor = Cursors.Default;

            ScanButton1.Enabled = true;
        }

        /// <summary>
        /// Disabled before scanning, so the automatic scan runs once per showing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Scan();
        }

        private void ScannerForm_Shown(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        private void ScannerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ProgDvbEngine.Engine.OnAfterScanTransponder = null;

            // A scan that has answered is collected on the timer, from the scanner torn down below.
            if (m_StopScannerTimer != null)
            {
                m_StopScannerTimer.Stop();
            }

            if (m_Scanner != null)
            {
                m_Scanner.Terminate();
                m_Scanner.DestroyEnvironment();
                m_Scanner = null;
            }
        }
    }
}
