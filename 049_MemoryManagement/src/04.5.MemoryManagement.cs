using System;
using System.Diagnostics;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising;
using IXLAVIK.ImageViz.Engines.ImageManipulation.SyntheticImages;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization;
using static IXLAVIK.ImageViz.Engines.SoImageVizEngine;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;

namespace MemoryManagement
{
    class Program
    {
        /// <summary>
        /// Builds the same pipeline as ProcessingWithoutMemoryManagement, but disposes each engine
        /// on leaving its using block and releases the intermediate image itself.
        /// </summary>
        static SoImageDataAdapter ProcessingWithMemoryManagement()
        {
            // generation of a random image of byte type
            SoImageDataAdapter inputImage;
            using (SoRandomImageGeneration randomGeneration = new SoRandomImageGeneration())
            {
                // 512*512*256 = 67,108,864 voxels, which is 64 MiB per byte image. Each
                // intermediate image of this size makes the growth between the two runs easy to
                // see.
                randomGeneration.imageSize.Value = new SbVec3i32(512, 512, 256); // x,y,z
                // Generation is forced onto the CPU, while the filter below lets the engine
                // choose.
                randomGeneration.computeMode.Value = ComputeModes.MODE_3D;
                inputImage = randomGeneration.outImage.Value;
            }

            // median filtering
            SoImageDataAdapter medianFilteredImage;
            using (SoMedianFilterProcessing medianFilterProcess = new SoMedianFilterProcessing())
            {
                medianFilterProcess.inImage.Value = inputImage;
                medianFilterProcess.computeMode.Value = ComputeModes.MODE_AUTO;
                medianFilterProcess.elementSize.Value = 5; // element size: 5x5x5
                medianFilteredImage = medianFilterProcess.outImage.Value;
                medianFilterProcess.inImage.Value = null; // important to break the link in order to dispose "inputImage"
            }

            // thresholding
            SoImageDataAdapter binaryImage;
            using (SoThresholdingProcessing thresholding = new SoThresholdingProcessing())
            {
                thresholding.inImage.Value = medianFilteredImage;
                binaryImage = thresholding.outBinaryImage.Value;
            }

            // Disposed only after every engine that referenced it has been disposed.
            medianFilteredImage.Dispose(); // unnecessary image

            return binaryImage; // this image is not disposed and will be used by the caller
        }

        /// <summary>
        /// Keeps every engine and intermediate image alive until the garbage collector finalizes
        /// them, so memory is measured against the explicit version.
        /// </summary>
        static SoImageDataAdapter ProcessingWithoutMemoryManagement()
        {
            // generation of a random image of byte type
            SoImageDataAdapter inputImage = new SoRandomImageGeneration()
            {
                imageSize = { Value = new SbVec3i32(512, 512, 256) }, // x,y,z
                computeMode = { Value = ComputeModes.MODE_3D }
            }.outImage.Value; // ".outImage.Value" => this value contains a strong pointer to the image generated at this step

            // median filtering
            SoMedianFilterProcessing medianFilterProcess = new SoMedianFilterProcessing();
            medianFilterProcess.inImage.Value = inputImage;
            medianFilterProcess.computeMode.Value = ComputeModes.MODE_AUTO;
            medianFilterProcess.elementSize.Value = 5; // element size: 5x5x5
            SoImageDataAdapter medianFilteredImage = medianFilterProcess.outImage.Value; // ".outImage.Value" => this value contains a strong pointer to the image generated at this step

            // thresholding
            SoThresholdingProcessing thresholding = new SoThresholdingProcessing();
            thresholding.inImage.Value = medianFilteredImage;
            SoImageDataAdapter binaryImage = thresholding.outBinaryImage.Value; // ".outBinaryImage.Value" => this value contains a strong pointer to the image generated at this step
            // here, the Value of medianFilterProcess.inImage and thresholding.inImage is not set to null => inputImage and medianFilteredImage are never disposed!!!

            // variables, and the images they reference, are not used anymore and will only be disposed by the garbage collector
            return binaryImage; // this image is not disposed and will be used by the caller
        }

        public static void Main()
        {
            // Get the current process
            Process currentProcess = Process.GetCurrentProcess();

            // Activation of multi-threading
            SoImageViz.EnableMultiThread(true);

            Console.WriteLine("The processing starts with manual memory management");
            // Process caches its memory counters, so Refresh is required before every read of
            // WorkingSet64.
            currentProcess.Refresh();
            // Integer division truncates to whole mebibytes, so growth under 1 MiB prints as 0,
            // and the difference can be negative if the working set shrinks.
            long memoryBeforeProcessing = currentProcess.WorkingSet64 / (1024 * 1024); // bytes divided by (1024*1024) => Mo
            {
                // The returned image is discarded in both runs, so each one leaves the final
                // binary image to the collector and the measurements stay comparable.
                ProcessingWithMemoryManagement();
            }
            // Collect first and then wait, so finalizers queued by this collection run before
            // memory is read. In the reverse order they would not have run yet.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            currentProcess.Refresh();
            long memoryLeftAfterProcessing = (currentProcess.WorkingSet64 / (1024 * 1024)) - memoryBeforeProcessing;
            Console.WriteLine($"Memory increasement {memoryLeftAfterProcessing}");


            Console.WriteLine("The processing starts without manual memory management");
            currentProcess.Refresh();
            memoryBeforeProcessing = currentProcess.WorkingSet64 / (1024 * 1024); // bytes divided by (1024*1024) => Mo
            {
                ProcessingWithoutMemoryManagement();
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            currentProcess.Refresh();
            memoryLeftAfterProcessing = (currentProcess.WorkingSet64 / (1024 * 1024)) - memoryBeforeProcessing;
            Console.WriteLine($"Memory increasement {memoryLeftAfterProcessing}");
        }
    }
}
