/*
 * Checks the tuning the main window sends through SetTransponder2 for each edit on the
 * transponder, LNB and switch tabs, and that typed values outside their ranges send nothing. Tune
 * counts the SetTransponder2 lines in Log before and after one edit made through Ui. It returns
 * the last call only when the count grew, so an edit that sent nothing yields an empty string
 * rather than an older call. Items lists a combo box's entries as text, and Switch builds the
 * expected start of the device list for a switch type and port.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseTypes;
using Xunit;
using static ProgSatFinder.Tests.Harness;

namespace ProgSatFinder.Tests
{
    public class TuningTests
    {
        static int Sends()
        {
            // A missing log counts as zero sends, and the spaces around the name match it only as
            // a separate word.
            return File.Exists(Log) ? File.ReadAllLines(Log).Count(l => l.Contains(" SetTransponder2 ")) : 0;
        }

        /// <summary>Makes a user edit; the tuning it sent, or "" when it sent none.</summary>
        static string Tune(Action edit)
        {
            int n = Sends();
            Ui(edit);
            // Comparing counts separates an edit that sent nothing from one that sent the same
            // tuning again.
            return Sends() > n ? Last("SetTransponder2") : "";
        }

        static string[] Items(ComboBox c)
        {
            return Ui(() => c.Items.Cast<object>().Select(o => o.ToString()).ToArray());
        }

        static string Switch(string type, int port)
        {
            // The text stops after the first device's closing brace, so it matches whatever
            // follows it in the list.
            return "m_DiseqDevices=[DiseqDevice{m_Type=" + type + " m_PortOrPosition=" + port + "}";
        }

        [Fact]
        public void SatelliteTransponderAndEditsSendTheDvbSTuning()
        {
            MainForm1 f = Start();
            try
            {
                ComboBox sats = Get<ComboBox>(f, "ScanPointsComboBox"), trs = Get<ComboBox>(f, "TransponderListComboBox"), srs = Get<ComboBox>(f, "SymbolRateComboBox");
                // Hot Bird is index 0, as the later SelectedIndex = 0 confirms by sending 130.
                Assert.Equal(" 13.0° E : Hot Bird", Ui(() => sats.Text));
                Assert.Equal("10719 V 27500", Ui(() => trs.Text));
                // Index 3 is Amazonas at 61.0° W, sent as 2990, which is 3600 minus 610 tenths.
                Assert.Contains("m_AngularPositionX10=2990 ", Tune(() => sats.SelectedIndex = 3));
                Assert.Equal(" 61.0° W : Amazonas", Ui(() => sats.Text));
                Assert.Equal(new[] { "11050 H 30000", "11130 V 30000", "11970 V 28880", "12160 H 30000" }, Items(trs));
                // Each distinct symbol rate of the satellite's transponders appears once, in the
                // order first met: 30000, 30000, 28880, 30000 gives 30000 and 28880.
                Assert.Equal(new[] { "30000", "28880" }, Items(srs));

                // Picking a listed transponder sends its own FEC and modulation with it. 11970 in
                // the list is sent as 11970000 and 28880 as 28880000.
                Assert.Contains("TransponderInfo{m_Frequency=11970000 m_SymbolRate=28880000 m_IsVertPol=True m_DvbModulationPack=DvbModulationPack{FEC=FEC_5_6 Pilot=Off RollOff=Auto Modulation=QPSK_Auto}}",
                    Tune(() => trs.SelectedItem = "11970 V 28880"));
                Assert.Contains("m_Frequency=12160000 m_SymbolRate=30000000 m_IsVertPol=False m_DvbModulationPack=DvbModulationPack{FEC=FEC_3_4 Pilot=Off RollOff=Auto Modulation=PSK_8}",
                    Tune(() => trs.SelectedItem = "12160 H 30000"));
                // The frequency box takes the value in the units sent, 11034000, while the list
                // shows a thousandth of it.
                Assert.Contains("m_Frequency=11034000 ", Tune(() => Get<TextBox>(f, "FreqTextBox").Text = "11034000"));
                Assert.Contains("m_IsVertPol=True ", Tune(() => Get<ComboBox>(f, "PolComboBox").SelectedIndex = 1));
                // A typed symbol rate is sent multiplied by 1000.
                Assert.Contains("m_SymbolRate=27500000 ", Tune(() => srs.Text = "27500"));
                Assert.Contains("FEC=FEC_2_3 ", Tune(() => Get<ComboBox>(f, "FECcomboBox").SelectedIndex = 2));
                Assert.Contains("RollOff=RollOff_025 ", Tune(() => Get<ComboBox>(f, "RollOffComboBox1").SelectedItem = "0.25"));
                Assert.Contains("Pilot=On ", Tune(() => Get<ComboBox>(f, "PilotComboBox1").SelectedItem = "Yes"));
                Assert.Contains("Modulation=APSK_16}", Tune(() => Get<ComboBox>(f, "QamComboBox").SelectedItem = "16APSK (DVB-S2)"));
                // Unticking DVB-S2 sends QPSK_Auto and keeps the FEC, pilot and roll-off edited
                // above.
                Assert.Contains("{FEC=FEC_2_3 Pilot=On RollOff=RollOff_025 Modulation=QPSK_Auto}", Tune(() => Get<CheckBox>(f, "DvbS2checkBox").Checked = false));

                Assert.Contains("m_AngularPositionX10=130 ", Tune(() => sats.SelectedIndex = 0));
                // Back on Hot Bird, the transponder box shows 11034 V 27500 and the symbol-rate
                // list is rebuilt from Hot Bird's rates.
                Assert.Equal("11034 V 27500", Ui(() => trs.Text));
                Assert.Equal(new[] { "29900", "27500" }, Items(srs));
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void LnbTypeSetsItsLofsAndLnbEditsSendTheTuning()
        {
            MainForm1 f = Start();
            try
            {
                ComboBox type = Get<ComboBox>(f, "TypeComboBox1");
                // Gives the first LOF label's text and whether the LOF 2 and switch boxes are
                // visible.
                Func<string> boxes = () => Ui(() => Get<Label>(f, "Lof1label").Text + " " + Get<TextBox>(f, "Lof2TextBox").Visible + " " + Get<TextBox>(f, "SwitchTextBox").Visible);
                Ui(() => Get<TabControl>(f, "tabControl1").SelectedTab = Get<TabPage>(f, "LnbTabPage1"));
                Assert.Equal("LOF 1: True True", boxes());

                // Each type sends its own LOFs. Circular and C band relabel the first box LOF and
                // hide the other two, while bandstacked C band keeps LOF 2 but hides the switch.
                Assert.Contains("m_LnbType=Circular m_LOF1=10750000 m_LOF2=10600000 m_Switch=11700000 ", Tune(() => type.SelectedIndex = 1));
                Assert.Equal("LOF : False False", boxes());
                Assert.Contains("m_LnbType=BandstackedCBand m_LOF1=5150000 m_LOF2=5750000 ", Tune(() => type.SelectedIndex = 3));
                Assert.Equal("LOF 1: True False", boxes());
                Assert.Contains("m_LnbType=CBand m_LOF1=5150000 ", Tune(() => type.SelectedIndex = 2));
                Assert.Equal("LOF : False False", boxes());
                Assert.Contains("m_LnbType=Universal m_LOF1=9750000 m_LOF2=10600000 m_Switch=11700000 ", Tune(() => type.SelectedIndex = 0));
                Assert.Equal("LOF 1: True True", boxes());

                // Typed LNB values are sent multiplied by 1000: 9751 becomes 9751000.
                Assert.Contains("m_LOF1=9751000 ", Tune(() => Get<TextBox>(f, "Lof1TextBox").Text = "9751"));
                Assert.Contains("m_LOF2=10601000 ", Tune(() => Get<TextBox>(f, "Lof2TextBox").Text = "10601"));
                // This record also shows power still on, before the next edit turns it off.
                Assert.Contains("m_Switch=11701000 m_Power=True ", Tune(() => Get<TextBox>(f, "SwitchTextBox").Text = "11701"));
                Assert.Contains("m_Power=False ", Tune(() => Get<CheckBox>(f, "PowerCheckBox2").Checked = false));
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void SwitchTypeAndPortAreSentWithTheTuning()
        {
            // The stored switch type 2 appears as DiSEqC 1.1, which is box index 3, as the later
            // SelectedIndex edits show. The stored port 9 is index 9, labelled Port 10.
            MainForm1 f = Start("DiseqSwitchType=2", "DiseqSwitchPort=9");
            try
            {
                ComboBox type = Get<ComboBox>(f, "SwitchTypeComboBox1"), port = Get<ComboBox>(f, "PortComboBox1");
                Assert.Equal("DiSEqC 1.1 Port 10", Ui(() => type.Text + " " + port.Text));
                // The tuning sent at start already carries the stored switch.
                Assert.Contains(Switch("DISEQC_1_1", 9), Last("SetTransponder2"));
                Assert.Contains(Switch("DISEQC_1_1", 12), Tune(() => port.SelectedIndex = 12));
                // Port 12 does not fit DiSEqC 1.0's four ports, so it falls to 0. Port 3 fits
                // DiSEqC 1.1's sixteen and is kept.
                Assert.Contains(Switch("DISEQC_1_0", 0), Tune(() => type.SelectedIndex = 2));
                Assert.Equal(4, Items(port).Length);
                Assert.Contains(Switch("DISEQC_1_0", 3), Tune(() => port.SelectedIndex = 3));
                Assert.Contains(Switch("DISEQC_1_1", 3), Tune(() => type.SelectedIndex = 3));
                Assert.Equal(16, Items(port).Length);
                Assert.Contains(Switch("SW_22KHZ", 0), Tune(() => type.SelectedIndex = 1));
                // The 22 kHz switch has two positions, and the port falls to 0 because 3 is beyond
                // them.
                Assert.Equal(new[] { "Tone off (0 kHz)", "Tone on (22 kHz)" }, Items(port));
                Assert.Contains(Switch("SW_22KHZ", 1), Tune(() => port.SelectedIndex = 1));
                // With no switch, -1 is sent as the port and the port list is emptied and
                // disabled.
                Assert.Contains(Switch("None", -1), Tune(() => type.SelectedIndex = 0));
                Assert.Empty(Items(port));
                Assert.False(Ui(() => port.Enabled));
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void TypedFrequencySymbolRateAndLofTuneOnlyInsideTheirRanges()
        {
            MainForm1 f = Start();
            try
            {
                TextBox freq = Get<TextBox>(f, "FreqTextBox"), lof = Get<TextBox>(f, "Lof1TextBox");
                ComboBox sr = Get<ComboBox>(f, "SymbolRateComboBox");
                // Both bounds are exclusive: 3000000 and 14000000 send nothing, and 1175 is far
                // below the range.
                foreach (string s in new[] { "1175", "3000000", "14000000" }) Assert.Equal("", Tune(() => freq.Text = s));
                Assert.Contains("m_Frequency=3000001 ", Tune(() => freq.Text = "3000001"));
                Assert.Contains("m_Frequency=13999999 ", Tune(() => freq.Text = "13999999"));
                // Symbol rates are typed in thousands. 2000 and 50000 are refused, while 2001 and
                // 49999 are sent multiplied by 1000.
                foreach (string s in new[] { "27", "2000", "50000" }) Assert.Equal("", Tune(() => sr.Text = s));
                Assert.Contains("m_SymbolRate=2001000 ", Tune(() => sr.Text = "2001"));
                Assert.Contains("m_SymbolRate=49999000 ", Tune(() => sr.Text = "49999"));
                // After multiplying by 1000, LOF1 has the same exclusive bounds as the frequency,
                // so 3000 and 14000 are refused and 3001 is sent as 3001000.
                foreach (string s in new[] { "117", "3000", "14000" }) Assert.Equal("", Tune(() => lof.Text = s));
                Assert.Contains("m_LOF1=3001000 ", Tune(() => lof.Text = "3001"));
                Assert.Contains("m_LOF1=13999000 ", Tune(() => lof.Text = "13999"));
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void FecComboIndexFollowsEFecValues()
        {
            MainForm1 f = Start("Fec=8");
            try
            {
                ComboBox fec = Get<ComboBox>(f, "FECcomboBox");
                // Fec=8 in the ini selects 7/8.
                Assert.Equal("7/8", Ui(() => fec.Text));
                string[] items = Items(fec);
                // One item per EFecValues value, and each index must send the FEC its text names,
                // with / written as _.
                Assert.Equal(Enum.GetValues(typeof(EFecValues)).Length, items.Length);
                for (int i = 0; i < items.Length; i++)
                {
                    Assert.Contains("FEC=FEC_" + items[i].Replace('/', '_') + " ", Tune(() => fec.SelectedIndex = i));
                }
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void ModulationIsFoundByItsTextAndKeepsTheDvbS2BoxInStep()
        {
            MainForm1 f = Start();
            try
            {
                ComboBox mod = Get<ComboBox>(f, "QamComboBox");
                CheckBox s2 = Get<CheckBox>(f, "DvbS2checkBox");
                Func<string> state = () => Ui(() => mod.Text + " " + s2.Checked + " " + Get<ComboBox>(f, "RollOffComboBox1").Enabled + " " + Get<ComboBox>(f, "PilotComboBox1").Enabled);
                string[] items = Items(mod);
                // The texts must be distinct and one per EModulationValues value, because the
                // selected entry is looked up by its text.
                Assert.Equal(Enum.GetValues(typeof(EModulationValues)).Length, items.Distinct().Count());
                Assert.Equal(items.Length, items.Distinct().Count());
                Assert.StartsWith("QPSK (DVB-S) False", state());

                // Choosing a DVB-S2 item ticks the DVB-S2 box.
                Assert.Contains("Modulation=QPSK_S2}", Tune(() => mod.SelectedItem = "QPSK (DVB-S2)"));
                Assert.StartsWith("QPSK (DVB-S2) True", state());
                Assert.Contains("Modulation=QPSK_Auto}", Tune(() => mod.SelectedItem = "QPSK (DVB-S)"));
                Assert.StartsWith("QPSK (DVB-S) False", state());
                // Ticking the box from QPSK (DVB-S) moves to 8PSK and enables roll-off and pilot.
                // Unticking returns to QPSK (DVB-S) with both disabled.
                Assert.Contains("Modulation=PSK_8}", Tune(() => s2.Checked = true));
                Assert.Equal("8PSK (DVB-S2) True True True", state());
                Assert.Contains("Modulation=QPSK_Auto}", Tune(() => s2.Checked = false));
                Assert.Equal("QPSK (DVB-S) False False False", state());
                Assert.Contains("Modulation=QAM_64}", Tune(() => mod.SelectedItem = "64-QAM"));
            }
            finally
            {
                Close(f);
            }
        }
    }
}
