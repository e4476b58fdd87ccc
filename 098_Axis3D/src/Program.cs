using System;
using System.Windows.Forms;

namespace Axis3D
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must run before the first window is created, so they come ahead of
            // Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //
            // Initialize & start Form
            //
            Application.Run(new Axis3D());
        }
    }
}
