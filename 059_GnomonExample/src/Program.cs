using System;
using System.Windows.Forms;

namespace GnomonExample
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
            // Blocks until the main form closes. The scene is built in its constructor.
            Application.Run(new MainForm());
        }
    }
}
