/*
 * Runs channel scans from the main window and checks what the scanner window lists. It also checks
 * two recordings started at once in demo mode, and ChannelBase.GetSatPosition matching scanned
 * channels to a position in tenths of a degree. Scan queues the click with UiLater, takes the
 * opened ScannerForm, and waits until channels are listed. It returns the state text followed by
 * each item's text and icon index, and it closes the scanner and waits for disposal before
 * returning.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseTypes;
using Xunit;
using static ProgSatFinder.Tests.Harness;

namespace ProgSatFinder.Tests
{
    public class ScanTests
    {
        /// <summary>Scans from the main window: the satellite named, then the listed channels with their icons.</summary>
        static string[] Scan(MainForm1 f)
        {
            UiLater(() => Get<Button>(f, "ScanButton1").PerformClick());
            ScannerForm s = Opened<ScannerForm>();
            try
            {
                ListView list = Get<ListView>(s, "listView1");
                // The wait ends once the first channel is listed; a false result fails the test
                // instead of reading an empty list.
                Assert.True(WaitFor(() => list.Items.Count > 0, 10000));
                return Ui(() => new[] { Get<TextBox>(s, "StateTextBox1").Text }.Concat(list.Items.Cast<ListViewItem>()
                    .Select(i => i.Text + " " + i.ImageIndex)).ToArray());
            }
            finally
            {
                Close(s);
                // Scan returns only after the window is disposed, so a following scan does not
                // begin while this one is still closing.
                WaitFor(() => s.IsDisposed);
            }
        }

        static Channel Ch(ushort ts, ushort sid, ushort pcr, string caption)
        {
            // Only the transport stream ID, service ID, PCR PID and caption are set. m_ID is then
            // filled from the channel with both further arguments as zero.
            Channel c = new Channel() { m_TransportStreamID = ts, m_SID = sid, m_PCR_PID = pcr, m_Caption = caption };
            c.m_ID.SetFromChannel(c, 0, 0);
            return c;
        }

        /// <summary>The base's last transponder (2990), scanned in another order.</summary>
        static List<Channel> Selva()
        {
            return new List<Channel>() { Ch(3010, 102, 4098, "Selva News"), Ch(3010, 101, 4097, "Selva TV") };
        }

        [Fact]
        public void ScanListsTheChannelsAndNamesTheSatellite()
        {
            MainForm1 f = Start();
            try
            {
                // Closed after the scan has answered, before its channels are collected.
                UiLater(() => Get<Button>(f, "ScanButton1").PerformClick());
                ScannerForm s = Opened<ScannerForm>();
                // Waits for the m_StopScannerTimer field to be set before closing the scanner.
                Assert.True(WaitFor(() => Get<Timer>(s, "m_StopScannerTimer") != null, 10000));
                Close(s);
                Assert.True(WaitFor(() => s.IsDisposed));
                // The pause gives late work from the closed scan time to run, and Thrown must
                // still be null afterwards.
                System.Threading.Thread.Sleep(1500);
                Assert.Null(Thrown);
                // The full scan that follows must still work after the interrupted one.
                Assert.Equal(new[] { " 13.0° E : Hot Bird*", "Alpha News 1", "Alpha Movies 1", "Alpha Sport 2", "Alpha Radio 3" }, Scan(f));
                // Not in the base: named from the delivery system, without the *.
                Ui(() => Pick(Get<ComboBox>(f, "TransponderListComboBox"), "11034 V 27500"));
                Assert.Equal(new[] { " 13.0° E : Hot Bird", "Gamma One 1", "Gamma Two 1", "Gamma Radio 3" }, Scan(f));
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void DemoRecordsTwoChannelsAtOnce()
        {
            MainForm1 f = Start();
            try
            {
                Channel one = new Channel() { m_Caption = "Rec One" }, two = new Channel() { m_Caption = "Rec Two" };
                Ui(() => Demo.DemoSetChannelAndRecord(one, two));
                // The first call logs one StartRecord per channel, in argument order.
                Assert.True(WaitFor(() => Sent("StartRecord").Length == 2));
                Assert.EndsWith("m_Caption=\"Rec One\"}", Sent("StartRecord")[0]);
                Assert.EndsWith("m_Caption=\"Rec Two\"}", Sent("StartRecord")[1]);
                Ui(() => Demo.DemoSetChannelAndRecord(one, two));
                // The second call logs two more starts and two stops, and the stops name the
                // channels in the same order.
                Assert.True(WaitFor(() => Sent("StartRecord").Length == 4));
                string[] stop = Sent("StopRecord");
                Assert.Equal(2, stop.Length);
                Assert.EndsWith("m_Caption=\"Rec One\"}", stop[0]);
                Assert.EndsWith("m_Caption=\"Rec Two\"}", stop[1]);
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void SatPositionNeedsTheWholeTransponderOfTheBase()
        {
            FinderTransponderList._m = new FinderTransponderList(ETunerTypes.SAT);
            ChannelBase b = new ChannelBase();
            List<Channel> delta = new List<Channel>() { Ch(1021, 28003, 767, "DELTA RADIO"), Ch(1021, 28001, 255, "delta tv"), Ch(1021, 28002, 511, "Delta Plus") };
            // Delta's three channels on transport stream 1021 match position 192, which is 19.2° E
            // in tenths of a degree.
            Assert.Equal(192, b.GetSatPosition(delta));
            Assert.Equal(2990, b.GetSatPosition(Selva()));
            // With one of the three channels dropped, the result is -1, because every channel of
            // the base's transponder must be present.
            Assert.Equal(-1, b.GetSatPosition(delta.Skip(1).ToList()));
            delta[2].m_Caption = "Delta Max";
            // One changed caption also gives -1, so captions are compared as well as the IDs.
            Assert.Equal(-1, b.GetSatPosition(delta));
        }

        [Fact]
        public void StaleBaseIsReplacedByTheNewerZipEntry()
        {
            FinderTransponderList._m = new FinderTransponderList(ETunerTypes.SAT);
            string cdt = Path.Combine(Root, "Transponders", "DVB-S", "base.cdt");
            try
            {
                // Written before the zip's entry (2024), read just now, and placing Selva at 45.0 E.
                File.WriteAllLines(cdt, new[] { "0450;11130;V;3010;101;4097;Video;0;Selva TV", "0450;11130;V;3010;102;4098;Video;0;Selva News" });
                File.SetLastWriteTime(cdt, new DateTime(2020, 1, 1));
                // The access time is set to now, so only the old write time marks this file as
                // outdated.
                File.SetLastAccessTime(cdt, DateTime.Now);
                // 2990 comes from the zip's entry, not from the 450 in this file.
                Assert.Equal(2990, new ChannelBase().GetSatPosition(Selva()));
            }
            finally
            {
                // Deleted even on failure, so later tests build their base without this file.
                File.Delete(cdt);
            }
        }
    }
}
