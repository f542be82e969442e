using System.Windows.Forms;

namespace ProgSatFinder
{
    // PLACEHOLDER, to be written.
    public partial class AboutForm : Form
    {
    }
}
