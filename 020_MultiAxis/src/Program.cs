using System;
using System.Windows.Forms;

namespace MultiAxis
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both settings must come before any window is created, so they precede constructing
            // the form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MultiAxis());
        }
    }
}
