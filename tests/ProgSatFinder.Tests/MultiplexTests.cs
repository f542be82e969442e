/*
 * Checks multiplex tuning on the cable and terrestrial tuners and the country and city lists of
 * FinderTransponderList. OnTuner starts the main window with a tuner sub-ID in the ini and hands
 * the test its three multiplex combo boxes. Tuned builds the expected start of the SetTransponder2
 * log line, and each choice is checked against Last with StartsWith.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BaseTypes;
using Xunit;
using static ProgSatFinder.Tests.Harness;

namespace ProgSatFinder.Tests
{
    public class MultiplexTests
    {
        static string Tuned(int freq, int rate, string modulation)
        {
            return string.Format("SetTransponder2 TransponderInfo{{m_Frequency={0} m_SymbolRate={1} m_IsVertPol=False " +
                "m_DvbModulationPack=DvbModulationPack{{FEC=FEC_Auto Pilot=Off RollOff=Auto Modulation={2}}}}}", freq, rate, modulation);
        }

        /// <summary>Runs the test on the main window started with that tuner, with its country, city and multiplex lists.</summary>
        static void OnTuner(string subID, Action<MainForm1, ComboBox, ComboBox, ComboBox> test)
        {
            // The combo boxes are read after Start, so they belong to this window; finally closes
            // it even when an assertion fails.
            MainForm1 f = Start("DeviceSubID=" + subID);
            try
            {
                test(f, Get<ComboBox>(f, "MultiplexCountryListComboBox1"), Get<ComboBox>(f, "MultiplexCityListcomboBox2"), Get<ComboBox>(f, "MultiplexComboBox7"));
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void CableAndTerrestrialTuneTheChosenMultiplex()
        {
            OnTuner("1", (f, country, city, mux) =>
            {
                // Exact-match Pick from the harness. A country whose list has no city hides the
                // city box and at once tunes a multiplex from that list.
                Ui(() => Pick(country, "Netherlands"));
                Assert.False(Ui(() => city.Visible));
                Assert.StartsWith(Tuned(372000, 6875000, "QAM_AUTO"), Last("SetTransponder2"));
                Ui(() =>
                {
                    Pick(country, "Germany");
                    Pick(city, "Munich");
                    Pick(mux, "410 MHz 6900");
                });
                Assert.True(Ui(() => city.Visible));
                // The list gives QAM_64; cable always sends automatic QAM.
                Assert.StartsWith(Tuned(410000, 6900000, "QAM_AUTO"), Last("SetTransponder2"));
            });
            OnTuner("2", (f, country, city, mux) =>
            {
                Ui(() =>
                {
                    Pick(country, "Italy");
                    Pick(mux, "522 MHz 8000");
                });
                Assert.False(Ui(() => city.Visible));
                // Terrestrial sends the list's modulation, unlike cable.
                Assert.StartsWith(Tuned(522000, 8000000, "QAM_64"), Last("SetTransponder2"));
                Ui(() =>
                {
                    // Typed frequency and bandwidth retune at once: 530000 goes as typed,
                    // bandwidth 7000 is sent as 7000000.
                    Get<TextBox>(f, "MultiplexFreqTextBox").Text = "530000";
                    Get<ComboBox>(f, "BandWidthComboBox").Text = "7000";
                });
                Assert.StartsWith(Tuned(530000, 7000000, "QAM_64"), Last("SetTransponder2"));
                Ui(() => Pick(Get<ComboBox>(f, "MultiplexModulationComboBox"), "16-QAM"));
                Assert.StartsWith(Tuned(530000, 7000000, "QAM_16"), Last("SetTransponder2"));
            });
        }

        [Fact]
        public void RegionListsSelectTheStoredRegion()
        {
            // Runs on the UI thread, because the combo boxes are created and filled there. Here
            // the stored ID "Germany, Hamburg" has no list, and the city box ends on Berlin.
            string[] r = Ui(() =>
            {
                FinderTransponderList l = new FinderTransponderList(ETunerTypes.CABLE);
                ComboBox country = new ComboBox(), city = new ComboBox();
                l.GetCountryList2(country, "Netherlands");
                string nl = country.Text;
                l.GetCountryList2(country, "Germany, Munich");
                l.GetCityList(city, country.Text, "Germany, Munich");
                string de = string.Join("|", country.Items.Cast<string>()) + " " + country.Text + " " + string.Join("|", city.Items.Cast<string>()) + " " + city.Text;
                l.GetCityList(city, country.Text, "Germany, Hamburg");
                return new[] { nl, de, city.Text };
            });
            Assert.Equal(new[] { "Netherlands", "Germany|Netherlands Germany Berlin|Munich Munich", "Berlin" }, r);
        }
    }
}
