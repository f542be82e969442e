namespace ProgSatFinder
{
    /// <summary>
    /// The splash screen's name, version and links (SplashForm fills and opens them) as a dialog
    /// with a Close button instead of the progress bar.
    /// </summary>
    public partial class AboutForm : SplashForm
    {
        public AboutForm()
        {
            InitializeComponent();
            DialogPositionStore.Registration(this);
        }
    }
}
