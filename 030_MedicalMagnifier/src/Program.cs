using System;
using System.Windows.Forms;

namespace MedicalMagnifier
{
	static class Program
	{
		/// <summary>
		/// Point d'entrée principal de l'application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// This must run before the first window is created.
			Application.SetCompatibleTextRenderingDefault(false);
			var main = new MainForm();
			Application.Run(main);
		}
	}
}
