using System;
using System.Windows.Forms;

namespace SetKeyBinding
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks in the message loop until MainForm closes.
            Application.Run(new MainForm());
        }
    }
}
