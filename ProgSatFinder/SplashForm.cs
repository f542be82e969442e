/*
 * Borderless splash window with version text, link labels and a progress bar the caller drives:
 * SetMaxSteps once, then AfterStep per finished step.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace ProgSatFinder
{
    public partial class SplashForm : System.Windows.Forms.Form
    {
        public SplashForm()
        {
            InitializeComponent();
        }

        private void SplashForm_Shown(object sender, EventArgs e)
        {
            // The label text from resources is the format string, and the version fills its {0}.
            VersionLabel.Text = string.Format(VersionLabel.Text, GlobalResources.GetProgDvbInterfaceVersion());
            linkLabel3.Text = "www.tvportal.example";
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(((LinkLabel)(sender)).Text);
        }

        public void SetMaxSteps(int v)
        {
            progressBar1.Value = 0;
            progressBar1.Maximum = v;
            Application.DoEvents();
        }

        /// <summary>
        /// More calls than SetMaxSteps allowed would push Value past Maximum, which ProgressBar
        /// rejects.
        /// </summary>
        public void AfterStep()
        {
            progressBar1.Value += 1;
            Application.DoEvents();
        }

        /// <summary>
        /// An '@' after the first character makes the text a mail link, anything else a web
        /// address; a failure to open it is ignored.
        /// </summary>
        private void linkLabel2_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string cmd = ((LinkLabel)(sender)).Text;

            if (cmd.IndexOf('@') > 0)
            {
                cmd = "mailto:" + cmd; // open email
            }
            else
            {
                cmd = "http://" + cmd;
            }

            try
            {
                Process.Start(cmd);
            }
            catch
            {    
            }
        }
    }

}
