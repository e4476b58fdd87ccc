/*
 * Converts the file named on the command line into a binary Open Inventor file beside it. Reader
 * parameters are attached to the input before SoDB.ReadAll builds the scene graph, which a write
 * action then serializes.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.IO.CAD;
using System.IO;

namespace IvConvertToIv
{
	internal class Program
	{
		private static void Main(string[] args)
		{
			if (args.Length == 0 || args[0].Equals("-h"))
			{
				Console.WriteLine("Convert suported file to Open Inventor iv file");
				Console.WriteLine("Usage: IvConvertToIv [filename]");
				Console.WriteLine("Copyright Example Vendor");

				return;
			}

			SoInput myInput = new SoInput();
			if (!myInput.OpenFile(args[0]))
			{
				// Relative paths are shown resolved against the current directory.
				Console.Error.WriteLine("Cannot open file {0}", Path.IsPathRooted(args[0]) ? args[0] : Path.Combine(Directory.GetCurrentDirectory(), args[0]));
				return;
			}

			var myinputparameters = new SoCADInputReaderParameters();
			myinputparameters.SetTessellationOption(SoCADInputReaderParameters.Qualities.Low);
			myinputparameters.SetImportOption(new SoCADInputReaderParameters.ImportOption
			{
				ImportEdges = true,
				ImportOpenShells = true,
				ImportPMI = true,
				MergeFaces = true
			});

			// Set before the read below so that the import uses these options.
			myInput.SetInputParameters(myinputparameters);

			Console.Write("Reading file {0} ...", args[0]);

			var mytree = SoDB.ReadAll(myInput);
			if (mytree == null)
			{
				// The leading newline ends the unfinished "Reading" line.
				Console.WriteLine("\nUnable to read from file {0}.", args[0]);
				return;
			}

			Console.WriteLine(" Ok.");

			// The extension is appended, not replaced: "part.step" becomes "part.step.iv".
			string newname = args[0] + ".iv";
			Console.WriteLine("Writing file {0} ...", newname);

			var myOutput = new SoWriteAction();
			SoOutput outputfile = myOutput.GetOutput();
			outputfile.OpenFile(newname);
			// Binary mode is set before Apply writes anything.
			outputfile.SetBinary(true);

			myOutput.Apply(mytree);
			outputfile.CloseFile();

			Console.WriteLine(" Ok.");
		}
	}
}
