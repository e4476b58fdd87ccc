using System;

namespace Molecule
{
	internal static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
            // Both calls must come before any window is created.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            // Run the application
            System.Windows.Forms.Application.Run(new MoleculeForm());
		}
	}
}
