/*
 * Runs a fixed list of image files through a Sobel gradient-amplitude engine chained to an
 * unsigned-char converter, saves each converted result to an output directory with a "Gradient_"
 * prefix, and prints one status line per file. Both engines are built and connected once, before
 * the loop. Each pass only swaps the gradient engine's input and then reads the converter's
 * output.
 */
using System;
using System.IO;

using IXLAVIK;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Engines.EdgeDetection.Gradient;
using IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing;
using IXLAVIK.ImageViz.Nodes.Images;

namespace BatchProcessing
{
    internal class Program
    {
        public Program() { }

        /// <summary>
        /// Both paths come from expanding an environment variable; the input path ends in a slash,
        /// so file names are appended directly, while output names go through Path.Combine.
        /// </summary>
        static readonly string InputDirectory = IXLAVIK.Inventor.Helpers.SbFileHelper
            .ExpandString("$OIVNETHOME/examples/data/ImageViz/");
        static readonly string OutputDirectory = IXLAVIK.Inventor.Helpers.SbFileHelper
            .ExpandString("$OIVNETHOME/examples/source/ImageViz/GettingStarted/04.4.BatchProcessing");

        static void Main()
        {
            string[] InputFiles = new string[] {
                InputDirectory + "autorad.tif",
                InputDirectory + "objects-skeleton.tif",
                InputDirectory + "polystyrene.separated.tif",
                InputDirectory + "polystyrene.tif"
            };


            // Gradient engine
            SoGradientOperatorProcessing2d gradientEngine = new SoGradientOperatorProcessing2d();
            gradientEngine.gradientOperator.Value = SoGradientOperatorProcessing2d.GradientOperators.SOBEL;
            // Only the amplitude output is wired onward, so only this mode's result reaches the
            // saved files.
            gradientEngine.gradientMode.Value = SoGradientOperatorProcessing2d.GradientModes.AMPLITUDE_EUCLIDEAN;

            // converter: gradient output floating-point image -> numeric UINT8 image
            SoConvertImageProcessing convert = new SoConvertImageProcessing();
            convert.dataType.Value = SoConvertImageProcessing.DataTypes.UNSIGNED_CHAR;
            // This connection is made once, so every file read in the loop flows through the same
            // converter.
            convert.inImage.ConnectFrom(gradientEngine.outAmplitudeImage);


            // Iterate on all the input filenames
            foreach (string inputFile in InputFiles)
            {
                // Input dataset
                SoFileDataAdapter reader = new SoFileDataAdapter();
                reader.fileName.Value = inputFile;
                // Replacing the input on the already-connected engine means the output read next
                // reflects the current file.
                gradientEngine.inImage.Value = reader;

                SoImageDataAdapter outImage = convert.outImage.Value;
                // For example, "autorad.tif" is saved as "Gradient_autorad.tif" in
                // OutputDirectory.
                string fileName = Path.GetFileName(inputFile);
                Console.Write("{0}\t", fileName);
                // A null output is reported as a failure, nothing is saved, and the loop moves on
                // to the next file.
                if (outImage != null)
                {
                    outImage.SaveToFile(Path.Combine(OutputDirectory, string.Format("Gradient_{0}", fileName)));
                    Console.WriteLine(": Sobel gradient performed");
                }
                else
                {
                    Console.WriteLine(": Sobel gradient failed");
                }
            }
        }
    }
}
