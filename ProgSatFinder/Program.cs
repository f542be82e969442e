/*
 * Starts the WinForms app: sets up visual styles, runs a library initialisation, applies the
 * thread culture saved in the config INI, then runs MainForm1.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using BaseEngine;

using BaseTypes;
using System.Globalization;
using IniFiles;

namespace ProgSatFinder
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            NoPCLImp.NoPLCImpementation.Init(null);

            CIniFile ini = new CIniFile(GlobalResources.GetConfigName());

            string smycult = ini.ReadString("Localization", "CultureInfo", "");

            try
            {
                // An empty name gives the invariant culture; an unknown name throws, and the catch
                // resets the stored name to empty for the next start.
                CultureInfo ci = new CultureInfo(smycult);
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;
            }
            catch
            {
                ini.WriteString("Localization", "CultureInfo", "");
            }


            // An exception that escapes the form's message loop is shown as a message box, and the
            // program then ends.
            try
            {
                Application.Run(new MainForm1());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
