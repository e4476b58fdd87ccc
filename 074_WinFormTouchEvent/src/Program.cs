using System;
using System.Windows.Forms;
using IXLAVIK;

namespace WinFormTouchEvent
{
    using IXLAVIK.Inventor.Nodes;

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must run before any form or control is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks in the message loop until the main form closes.
            Application.Run(new MainForm());
        }
    }
}
