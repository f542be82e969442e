/*
 * Saves each registered form's bounds and window state to the ini file when it closes and restores
 * them when it loads. Entries are keyed by the form's Name under the Dialogs section. Registration
 * hooks both events to one shared instance.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ProgSatFinder
{
    public class DialogPositionStore
    {
        private static DialogPositionStore _m = null;
        private static string KEY_NAME = "Dialogs";

        public static void Registration(Form form)
        {
            if (_m == null) _m = new DialogPositionStore();
            form.Load += _m.OnLoad;
            form.FormClosing += _m.OnClose;
        }

        private string MakeLine(Form form)
        {
            // For a minimized or maximized form the restore bounds are saved, so the stored size
            // is the normal one; a maximized form might give 100,50,800,600,2, where 2 means
            // Maximized.
            Rectangle r = (form.WindowState == FormWindowState.Normal) ? form.Bounds : form.RestoreBounds;
            return string.Format("{0},{1},{2},{3},{4}", r.Left, r.Top, r.Width, r.Height, (int)form.WindowState);
        }

        private void FromLine(Form form, string line)
        {
            string[] parts = line.Split(',');
            if ((line != null) && (parts.Length == 5))
            {
                Rectangle r = new Rectangle(GlobalResources.SafeToInt(parts[0]),
                    GlobalResources.SafeToInt(parts[1]), GlobalResources.SafeToInt(parts[2]), GlobalResources.SafeToInt(parts[3]));
          
                // The saved rectangle is applied only if it overlaps some screen's working area
                // shrunk by 10 pixels on each side. A window saved on a monitor that is no longer
                // present, or one barely touching an edge, keeps the position the form chooses.
                bool is_inside = false;
                foreach (System.Windows.Forms.Screen s in System.Windows.Forms.Screen.AllScreens)
                {
                    const int ADD = 10;
                    Rectangle zone = new Rectangle(s.WorkingArea.Left + ADD, s.WorkingArea.Top + ADD, s.WorkingArea.Width - ADD * 2, s.WorkingArea.Height - ADD * 2);
                    if (zone.IntersectsWith(r))
                    {
                        is_inside = true;
                        break;
                    }
                }
                if (is_inside)
                {
                    // Resizable forms get the saved size and window state back, while fixed-size
                    // forms keep their own size and take only the saved position.
                    if ((form.FormBorderStyle == FormBorderStyle.Sizable) ||
                        (form.FormBorderStyle == FormBorderStyle.SizableToolWindow))
                    {
                        form.Bounds = r;
                        form.WindowState = (FormWindowState)GlobalResources.SafeToInt(parts[4]);
                    }
                    else
                    {
                        r.Width = form.Bounds.Width;
                        r.Height = form.Bounds.Height;
                        form.Bounds = r;
                    }
                }
            }
        }

        public void OnLoad(object sender, EventArgs e)
        {
            Form form = (Form)sender;
            // With no saved entry, the empty line splits into a single part instead of five, so
            // the form is left unchanged.
            string line = MyOptions.m_IniFile.ReadString(KEY_NAME, form.Name, "");
            FromLine(form, line);
        }

        public void OnClose(object sender, FormClosingEventArgs e)
        {
            Form form = (Form)sender;
            MyOptions.m_IniFile.WriteString(KEY_NAME, form.Name, MakeLine(form));
        }
    }
}
