/*
 * Drives the positioner and USALS tabs of a started main window and compares the engine calls
 * returned by Last and Sent with the expected texts. Each positioner button must send one
 * Diseq_DoCommand that names its command and an argument. A USALS Go must send the site's
 * coordinates with USALS enabled, then GoUsals with the satellite's position, then the same
 * coordinates with USALS disabled. Each test closes its window in a finally block, so a failed
 * assertion still closes it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ProgSatFinder.Tests.Harness;

namespace ProgSatFinder.Tests
{
    public class PositionerTests
    {
        /// <summary>
        /// Every Diseq_DoCommand record here starts with this device ID: a null DLL name and sub ID
        /// 0. The trailing space separates it from the command and argument appended in each
        /// expected text.
        /// </summary>
        const string InUse = "Diseq_DoCommand DeviceID{m_DllNameID=null m_SubID=0 m_bNetwork=False} ";

        [Fact]
        public void PositionerButtonsSendTheirCommands()
        {
            MainForm1 f = Start();
            try
            {
                Ui(() =>
                {
                    Get<TabControl>(f, "tabControl1").SelectedTab = Get<TabPage>(f, "PositionerTabPage2");
                    // With 7 in the position box, Goto and Store carry 7, while the drive buttons
                    // still send 1 and the stop and limit buttons send 0.
                    Get<NumericUpDown>(f, "PositionerPositionNumericUpDown1").Value = 7;
                });
                // Each pair holds the word placed between Positioner and Button to find the
                // control, and the text expected in the last Diseq_DoCommand after that button is
                // clicked.
                foreach (string[] b in new[]
                {
                    new[] { "Goto", "GoTo 7" }, new[] { "Store", "Store 7" }, new[] { "East", "Drive_East 1" },
                    new[] { "West", "Drive_West 1" }, new[] { "Stop", "Halt 0" }, new[] { "EastLimit", "LimitSet_East 0" },
                    new[] { "WestLimit", "LimitSet_West 0" }, new[] { "ResetLimit", "LimitSet_Off 0" },
                })
                {
                    Ui(() => Get<Button>(f, "Positioner" + b[0] + "Button").PerformClick());
                    Assert.Equal(InUse + b[1], Last("Diseq_DoCommand"));
                }
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void UsalsGoesToTheSatelliteFromTheCityOrTypedCoordinates()
        {
            // Stored at Lviv: Ukraine is chosen though the file lists other countries after it.
            MainForm1 f = Start("Latitide=498400", "Longitude=240300");
            try
            {
                ComboBox country = Get<ComboBox>(f, "CountryComboBox1"), city = Get<ComboBox>(f, "CityListComboBox1");
                ComboBox sat = Get<ComboBox>(f, "UsalsSatelliteComboBox1");
                Button go = Get<Button>(f, "UsalsGoButton1");
                // Read before the test changes anything, so the country and city shown come from
                // the stored coordinates alone.
                Assert.Equal("Ukraine Lviv", Ui(() => country.Text + " " + city.Text));
                Ui(() =>
                {
                    Get<TabControl>(f, "tabControl1").SelectedTab = Get<TabPage>(f, "UsalsTabPage1");
                    Pick(country, "France");
                    Pick(city, "Marseille");
                    Pick(sat, " 19.2° E : Astra 1");
                    go.PerformClick();
                });
                // Marseille gives longitude 5.37 and latitude 43.3, and 19.2° E is sent as GoUsals
                // 192, the position in tenths of a degree.
                Assert.Equal(new[]
                {
                    "Positioner_SetUsalsSettings CUsalsSettings{m_bEnabled=True m_Longitude=5.37 m_Latitude=43.3}",
                    InUse + "GoUsals 192",
                    "Positioner_SetUsalsSettings CUsalsSettings{m_bEnabled=False m_Longitude=5.37 m_Latitude=43.3}",
                }, Sent("Positioner_SetUsalsSettings", "Diseq_DoCommand"));
                Ui(() =>
                {
                    // The comma in -33,87 is taken as a decimal mark, and the typed coordinates
                    // are sent in place of the selected city's.
                    Get<TextBox>(f, "LatitideTextBox").Text = "-33,87";
                    Get<TextBox>(f, "LongitudeTextBox").Text = "151.21";
                    Pick(sat, " 61.0° W : Amazonas");
                    go.PerformClick();
                });
                // Skip(3) passes over the three records of the first Go. 61.0° W is sent as 2990,
                // which is 3600 minus 610 tenths.
                Assert.Equal(new[]
                {
                    "Positioner_SetUsalsSettings CUsalsSettings{m_bEnabled=True m_Longitude=151.21 m_Latitude=-33.87}",
                    InUse + "GoUsals 2990",
                }, Sent("Positioner_SetUsalsSettings", "Diseq_DoCommand").Skip(3).Take(2));
            }
            finally
            {
                Close(f);
            }
        }
    }
}
