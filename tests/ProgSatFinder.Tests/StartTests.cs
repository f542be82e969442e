/*
 * Starts the main window under different settings and checks what it shows: five satellite tabs, a
 * lock and no splash window by default; only the multiplex tab and no calculator button for device
 * sub ID 1; and an error box quoting the device DLL ID when that ID names nothing.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ProgSatFinder.Tests.Harness;

namespace ProgSatFinder.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowComesUpWithTheSatelliteTabsAndLocks()
        {
            MainForm1 f = Start();
            try
            {
                Assert.True(WaitFor(() => Get<Label>(f, "LockLabelLabel").Text == "Locked"));
                Assert.Equal(new[] { "TransponderTabPage1", "LnbTabPage1", "SwitchTabPage1", "PositionerTabPage2", "UsalsTabPage1" },
                    Ui(() => Get<TabControl>(f, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray()));
                Assert.False(Ui(() => Application.OpenForms.OfType<SplashForm>().Any()));
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void CableTunerShowsOnlyTheMultiplexTab()
        {
            MainForm1 f = Start("DeviceSubID=1");
            try
            {
                Assert.Equal(new[] { "TerristeralTabPage1" },
                    Ui(() => Get<TabControl>(f, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray()));
                // The calculator button is hidden for this tuner as well as its tabs.
                Assert.False(Ui(() => Get<Button>(f, "CanculatorButton1").Visible));
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void FailedDeviceStartShowsTheEnginesError()
        {
            Reset("DeviceDllID=nosuch");
            MainForm1 f = null;
            // The window is built through UiLater and the error box is read while it opens. f is
            // assigned only after the constructor returns, so the wait checks for null before
            // reading Visible.
            UiLater(() =>
            {
                f = new MainForm1();
                f.Show();
            });
            Assert.Contains("\"nosuch\"", MessageBoxText("Error"));
            Assert.True(WaitFor(() => f != null && f.Visible));
            Close(f);
        }
    }
}
