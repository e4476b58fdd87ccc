/*
 * Entry point that turns on visual styles and runs a single Legend form on an STA thread until it
 * closes.
 */
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using System;
using System.Windows.Forms;

namespace Legend
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Legend());
        }
    }
}
