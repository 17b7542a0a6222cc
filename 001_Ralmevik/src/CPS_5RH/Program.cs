using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ralmevik.Cps;

namespace CPS_5RH
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Get the OS version.
            Version osVersion = Environment.OSVersion.Version;
            // Skip visual styles on Windows 2000/XP/Server 2003.
            if (osVersion.Major == 5)
            {
            }
            else
            {
                Application.EnableVisualStyles();
            }
            // This must precede creating any window; Windows Forms throws once a form exists.
            Application.SetCompatibleTextRenderingDefault(false);
            Settings.Load();
            // Settings.Load runs before the main form is built, so the form's constructor and load
            // handlers can read the saved settings.
            Application.Run(new FormMain());
        }
    }
}
