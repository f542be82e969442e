/*
 * Checks what comes back after a restart. A first window's selections, coordinates, sound state,
 * last calculator position and window place, and the options dialog's place, must all return in a
 * second MainForm1 that reads the same ini. State joins the checked values with | in a fixed
 * order, so one string comparison covers them all. A second test starts the executable under mono
 * with a given culture in the ini and reads back the culture it leaves there.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IniFiles;
using Xunit;
using static ProgSatFinder.Tests.Harness;

namespace ProgSatFinder.Tests
{
    public class SettingsTests
    {
        static string State(MainForm1 f)
        {
            return Ui(() => string.Join("|", new[] { "ScanPointsComboBox", "TransponderListComboBox", "TypeComboBox1", "Lof1TextBox", "SwitchTypeComboBox1",
                "PortComboBox1", "CountryComboBox1", "CityListComboBox1", "LatitideTextBox", "LongitudeTextBox" }.Select(n => Get<Control>(f, n).Text)) +
                "|" + Get<CheckBox>(f, "PowerCheckBox2").Checked + "|" + Get<RadioButton>(f, "QualityRadioButton1").Checked + "|" +
                SoundManager.GetState() + "|" + MyOptions._m.m_LastCalcPosition + "|" + f.Location);
        }

        [Fact]
        public void SettingsAndWindowPlaceComeBackAfterARestart()
        {
            MainForm1 f = Start();
            try
            {
                Ui(() =>
                {
                    Get<ComboBox>(f, "ScanPointsComboBox").SelectedIndex = 1;
                    Get<ComboBox>(f, "TransponderListComboBox").SelectedIndex = 2;
                    Get<ComboBox>(f, "TypeComboBox1").SelectedIndex = 2;
                    Get<CheckBox>(f, "PowerCheckBox2").Checked = false;
                    Get<ComboBox>(f, "SwitchTypeComboBox1").SelectedIndex = 2;
                    Get<ComboBox>(f, "PortComboBox1").SelectedIndex = 3;
                    // Read back after the restart as the Tone sound state.
                    Get<Button>(f, "ToneButton1").PerformClick();
                    Get<RadioButton>(f, "QualityRadioButton1").PerformClick();
                    Get<TextBox>(f, "LatitideTextBox").Text = "48.14";
                    Get<TextBox>(f, "LongitudeTextBox").Text = "11.58";
                    // As the calculator's OK leaves it.
                    MyOptions._m.m_LastCalcPosition = 282;
                    f.Location = new Point(120, 90);
                });
                OptionsForm o = OpenOptions(f);
                Ui(() =>
                {
                    // Moved before closing, so the dialog has a place of its own to store.
                    o.Location = new Point(300, 200);
                    o.Close();
                });
            }
            finally
            {
                Close(f);
            }
            MyOptions.ResetDeviceID();
            // Built directly rather than with Start, so no settings are passed in and every value
            // must come from what the first window stored.
            f = Ui(() =>
            {
                MainForm1 g = new MainForm1();
                g.Show();
                return g;
            });
            try
            {
                // Index 2 in the type and switch boxes reads C band and DiSEqC 1.0, port index 3
                // reads Port 4 (option B, position B), and C band brings LOF 5150. Germany and
                // Munich follow from the typed 48.14 and 11.58.
                Assert.Equal(" 19.2° E : Astra 1|10788 V 22000|C band|5150|DiSEqC 1.0|Port 4 (option B, position B)|" +
                    "Germany|Munich|48.14|11.58|False|True|Tone|282|{X=120,Y=90}", State(f));
                // The first seven characters are the main window's stored X and Y, each followed
                // by a comma.
                Assert.Equal("120,90,", new CIniFile(Ini).ReadString("Dialogs", "MainForm1", "").Substring(0, 7));
                // A dialog opens where it was left, not centred on the main window.
                OptionsForm o = OpenOptions(f);
                Assert.Equal(new Point(300, 200), Ui(() => o.Location));
                Close(o);
            }
            finally
            {
                Close(f);
            }
        }

        /// <summary>Starts the exe on an ini with that culture, until the engine options are written after it.</summary>
        static string CultureAfterStart(string culture)
        {
            // The whole ini is overwritten, so the culture line is the only setting the exe finds.
            File.WriteAllLines(Ini, new[] { "[Localization]", "CultureInfo=" + culture });
            ProcessStartInfo si = new ProcessStartInfo("mono", "ProgSatFinder.exe") { WorkingDirectory = Root, UseShellExecute = false };
            // MONO_IOMAP=all lets Mono map Windows-style paths and letter case for the child
            // process.
            si.EnvironmentVariables["MONO_IOMAP"] = "all";
            CIniFile ini = new CIniFile(Ini);
            using (Process p = Process.Start(si))
            {
                // Up to 300 polls 100 ms apart, about 30 seconds. If the flag never appears, the
                // process is killed anyway and the culture is read as it stands.
                for (int i = 0; i < 300 && !ini.ReadBool("Engine", "m_bLockTunerEveryChannelChange", false); i++) Thread.Sleep(100);
                p.Kill();
                // Mono may miss the exit of a killed child: no endless wait.
                p.WaitForExit(10000);
            }
            return ini.ReadString("Localization", "CultureInfo", "none");
        }

        [Fact]
        public void StartClearsAnUnknownCultureAndKeepsAKnownOne()
        {
            // The ini is saved because CultureAfterStart overwrites it. The finally block puts the
            // text back, or deletes the file if none existed before.
            string saved = File.Exists(Ini) ? File.ReadAllText(Ini) : null;
            try
            {
                // An unknown culture is written back as empty, while a known one is kept exactly
                // as given.
                Assert.Equal("", CultureAfterStart("xx-nosuch"));
                Assert.Equal("de-DE", CultureAfterStart("de-DE"));
            }
            finally
            {
                if (saved == null) File.Delete(Ini);
                else File.WriteAllText(Ini, saved);
            }
        }
    }
}
