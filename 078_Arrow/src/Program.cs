/*
 * Enables visual styles, then runs the Arrow form as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace Arrow
{
    internal static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Arrow());

        }
    }
}
