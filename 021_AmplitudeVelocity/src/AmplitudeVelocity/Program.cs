/*
 * Starts the application on a single-threaded apartment thread and runs ViewForm until that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace AmplitudeVelocity
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ViewForm());
        }
    }
}
