using System;
using System.Windows.Forms;

namespace Domain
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
            // This must be called before the first window is created, so it comes before new
            // Domain().
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Domain());
        }
    }
}
