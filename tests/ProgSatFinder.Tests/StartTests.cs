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
    }
}
