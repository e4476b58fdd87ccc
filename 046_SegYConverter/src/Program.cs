/*
 * Entry point that enables visual styles, sets text rendering defaults and runs the main window on
 * a single-threaded apartment thread, as Windows Forms requires.
 */
using System;
using System.Windows.Forms;

namespace SegYConverter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow());
        }
    }
}
