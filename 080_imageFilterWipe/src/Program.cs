/*
 * Entry point: it enables visual styles and runs MainForm on an STA thread until the form closes.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor;
namespace imageFilterWipe
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
