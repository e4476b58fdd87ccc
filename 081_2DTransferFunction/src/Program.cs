using System;
using System.Windows.Forms;

namespace _2DTransferFunction
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
