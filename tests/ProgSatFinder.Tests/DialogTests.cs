/*
 * Drives the calculator, options and about dialogs from the main window on the harness's UI
 * thread, then checks label and box texts, the last logged tuner commands and the saved ini. A
 * click that opens a modal dialog is queued with UiLater, so the test thread can wait for the
 * window through Opened, and every later read or write of a control goes through Ui. Each test
 * starts a fresh main window with Start and closes it in finally, so a failed assertion leaves
 * nothing open for the next test.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IniFiles;
using Xunit;
using static ProgSatFinder.Tests.Harness;

namespace ProgSatFinder.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Selects the first item that contains the text, unlike the harness's exact-match Pick, so
        /// labels such as "61.0° W" match longer item texts; where no item matches, FindIndex gives
        /// -1 and the selection is cleared.
        /// </summary>
        static void Pick(Form f, string combo, string text)
        {
            ComboBox cb = Get<ComboBox>(f, combo);
            cb.SelectedIndex = cb.Items.Cast<string>().ToList().FindIndex(s => s.Contains(text));
        }

        /// <summary>As a click on the link: raises LinkClicked.</summary>
        static void Click(LinkLabel l)
        {
            // OnLinkClicked is protected, so reflection is the only way here to raise LinkClicked;
            // the event is given the label's first link.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(l, new object[] { new LinkLabelLinkClickedEventArgs(l.Links[0]) });
        }

        static string[] Angles(Form c)
        {
            // Reads all three result labels in one UI call, in the order the expected arrays use:
            // azimuth, elevation, skew.
            return Ui(() => new[] { "AzimuthLabel1", "ElevationLabel1", "SkewLabel1" }.Select(n => Get<Label>(c, n).Text).ToArray());
        }

        static string Site(Form f)
        {
            // Not wrapped in Ui, so it must run on the UI thread: inside WaitFor's condition or,
            // as in the later assertion, inside Ui.
            return string.Join(" ", new[] { "CountryComboBox1", "CityListComboBox1", "LatitideTextBox", "LongitudeTextBox" }.Select(n => Get<Control>(f, n).Text));
        }

        [Fact]
        public void CalculatorGivesTheDishAnglesAndOkHandsTheSiteBack()
        {
            MainForm1 f = Start("Latitide=504500", "Longitude=305200");
            try
            {
                // Queued rather than invoked, because the click opens the calculator modally and
                // Ui would block until it closes.
                UiLater(() => Get<Button>(f, "CanculatorButton1").PerformClick());
                CalculatorForm c = Opened<CalculatorForm>();
                Assert.Equal(new[] { "Azimuth (from true north): 202.3°", "Elevation: 29.9°", "LNB skew: 14.0°" }, Angles(c));
                Ui(() => Pick(c, "SatelliteComboBox1", "61.0° W"));
                // For a satellite below the horizon, azimuth and skew are blank and the elevation
                // label carries the message.
                Assert.Equal(new[] { "", "The satellite is below the horizon here.", "" }, Angles(c));
                Ui(() =>
                {
                    Pick(c, "CountryComboBox1", "United Kingdom");
                    Pick(c, "SatelliteComboBox1", "28.2° E");
                });
                Assert.Equal(new[] { "Azimuth (from true north): 145.4°", "Elevation: 25.4°", "LNB skew: -20.7°" }, Angles(c));
                // Typed, near London: the boxes keep the typed value.
                Ui(() =>
                {
                    // A typed latitude wins over the city's, while the longitude stays the city's,
                    // as the site check below shows.
                    Get<TextBox>(c, "LatitideTextBox1").Text = "51.55";
                    Get<Button>(c, "OKButton1").PerformClick();
                });
                // Waited for, because OK closes the modal dialog and the main form's boxes are
                // updated only after that.
                Assert.True(WaitFor(() => Site(f) == "United Kingdom London 51.55 -0.13"));

                UiLater(() => Get<Button>(f, "CanculatorButton1").PerformClick());
                c = Opened<CalculatorForm>();
                // The reopened calculator keeps the satellite chosen before; its text begins with
                // a space.
                Assert.StartsWith(" 28.2° E", Ui(() => Get<ComboBox>(c, "SatelliteComboBox1").Text));
                Ui(() =>
                {
                    Pick(c, "CountryComboBox1", "France");
                    Get<Button>(c, "CancelButton1").PerformClick();
                });
                Assert.True(WaitFor(() => c.IsDisposed));
                // Cancel drops the country change, so the main form's site is unchanged.
                Assert.Equal("United Kingdom London 51.55 -0.13", Ui(() => Site(f)));
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void OptionsSwitchTheTunerAndKeepInterval()
        {
            MainForm1 f = Start();
            try
            {
                OptionsForm o = OpenOptions(f);
                // One joined string covers the tuner list, the selected tuner, the module and
                // version labels and the language list, so a single comparison checks the whole
                // dialog.
                Assert.Equal("DVB-S tuner|DVB-C tuner|DVB-T tuner DVB-S tuner Module: bda Version: 1.02 English (Default)", Ui(() =>
                    string.Join("|", Get<ComboBox>(o, "DeviceComboBox1").Items.Cast<string>()) + " " +
                    string.Join(" ", new[] { "DeviceComboBox1", "ModuleNameLabel", "VersionLabel1" }.Select(n => Get<Control>(o, n).Text)) + " " +
                    string.Join("|", Get<ComboBox>(o, "LanguageComboBox1").Items.Cast<string>())));
                UiLater(() => Get<Button>(o, "PropertiesButton1").PerformClick());
                // MessageBoxText also closes the box, which lets the queued click handler return.
                Assert.Equal("Name: DVB-S tuner\nModule: bda\nVersion: 1.02", MessageBoxText("DVB-S tuner"));
                // Another tuner, then the one in use at the opening again: that one is started again.
                Ui(() => Get<ComboBox>(o, "DeviceComboBox1").SelectedIndex = 1);
                Ui(() => Get<ComboBox>(o, "DeviceComboBox1").SelectedIndex = 0);
                // Selecting the tuner that was in use when the dialog opened again restarts it, as
                // the last StartDevices line shows.
                Assert.Contains("SubID=0}]", Last("StartDevices"));
                Ui(() =>
                {
                    Get<ComboBox>(o, "DeviceComboBox1").SelectedIndex = 2;
                    Get<TextBox>(o, "IntervalTextBox1").Text = "250";
                    Get<CheckBox>(o, "RefreshChannelCheckBox1").Checked = true;
                    Get<Button>(o, "OKButton1").PerformClick();
                });
                // After OK with the third tuner, the tab control holds only the terrestrial page.
                Assert.True(WaitFor(() => string.Join(",", Get<TabControl>(f, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Name)) == "TerristeralTabPage1"));
                Assert.Equal(250, Ui(() => Get<Timer>(f, "timer1").Interval));
                Assert.Equal(250, MyOptions._m.m_IntervalMs);
                // The new page is filled as after a restart with that tuner: the list's modulation is sent.
                Ui(() =>
                {
                    Pick(f, "MultiplexCountryListComboBox1", "Germany");
                    Pick(f, "MultiplexCityListcomboBox2", "Berlin");
                    Pick(f, "MultiplexComboBox7", "506 MHz");
                });
                Assert.Contains("Modulation=QAM_64}", Last("SetTransponder2"));
                CIniFile ini = new CIniFile(Ini);
                // The refresh flag is saved as 1, and the CultureInfo key must exist with an empty
                // value, since a missing key would read as "none".
                Assert.Equal("1 ", ini.ReadString("Engine", "m_bRefreshChannelForNotNetworkChannel", "") + " " + ini.ReadString("Localization", "CultureInfo", "none"));

                o = OpenOptions(f);
                // Reopening shows the saved tuner, version, interval and check box.
                Assert.Equal("DVB-T tuner Version: 3.10 250 True", Ui(() =>
                    string.Join(" ", new[] { "DeviceComboBox1", "VersionLabel1", "IntervalTextBox1" }.Select(n => Get<Control>(o, n).Text)) + " " +
                    Get<CheckBox>(o, "RefreshChannelCheckBox1").Checked));
                Ui(() => Get<Button>(o, "CancelButton2").PerformClick());
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void AboutBoxShowsTheVersionAndCloses()
        {
            MainForm1 f = Start();
            try
            {
                UiLater(() => Click(Get<LinkLabel>(f, "AboutLinkLabel1")));
                AboutForm a = Opened<AboutForm>();
                // Waited for, because the version text may be set after the form becomes visible.
                Assert.True(WaitFor(() => Get<Label>(a, "VersionLabel").Text == "Version " + GlobalResources.GetProgDvbInterfaceVersion()));
                // No browser or opener here: each link's Process.Start fails, and the handler keeps it quiet.
                Ui(() =>
                {
                    foreach (string n in new[] { "linkLabel1", "linkLabel2", "linkLabel3" }) Click(Get<LinkLabel>(a, n));
                    Get<Button>(a, "CloseButton1").PerformClick();
                });
                // Closing is checked through Application.OpenForms, because the form was found
                // through Opened and no reference is kept.
                Assert.True(WaitFor(() => !Application.OpenForms.OfType<AboutForm>().Any()));
            }
            finally
            {
                Close(f);
            }
        }
    }
}
