using System;
using System.Windows.Forms;

namespace SettingsEditor
{
    static class Program
    {
        public const string strSettingsFile = @"C:\ProgramData\MELDARIA\N-8000 SIP Gateway\Settings.json";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The DPI mode must be set before any window is created, so these calls precede
            // Application.Run.
#if !NETFRAMEWORK
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
#endif
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
