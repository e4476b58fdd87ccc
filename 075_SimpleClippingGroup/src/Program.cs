/*
 * Starts the Windows Forms application on a single-threaded apartment thread and runs MainForm,
 * whose constructor builds the scene, until the form closes.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Medical;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;
using IXLAVIK;

namespace SimpleClippingGroup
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
            Application.Run(new MainForm());
        }
    }
}
