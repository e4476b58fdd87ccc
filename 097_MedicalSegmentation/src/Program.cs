using System;
using System.Windows.Forms;

namespace MedicalSegmentation
{
	/// <summary>
	/// Entry point of the application.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
		    // Visual styles must be enabled before any form or control is created.
		    Application.EnableVisualStyles();
		    Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
		}
	}
}
