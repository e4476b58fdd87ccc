using System;
using System.Windows.Forms;

namespace SimpleShader
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
