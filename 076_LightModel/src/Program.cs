using System;
using System.Windows.Forms;

#pragma warning disable IDE1006
#pragma warning disable IDE0028
#pragma warning disable IDE2001

namespace LightModel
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
			// Must run before any window is created, so it precedes constructing MainForm.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
