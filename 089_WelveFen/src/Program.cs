/*
 * Builds an image-processing pipeline that loads a color image from file, reduces it to lightness,
 * computes a per-pixel 2D Hessian matrix and segments the image by hysteresis thresholding one
 * eigenvalue channel of that Hessian. Each stage reads the previous stage's output, so data flows
 * file, lightness, Hessian, eigenvalues, channel extract, threshold. The input, the three Hessian
 * channels and the binary result then go into five viewer slots, opening on the input.
 */
using System;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms;
using IXLAVIK.ImageViz.Engines.EdgeDetection.OtherDerivatives;
using IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using ImageVizDemoViewer;

namespace WelveFen
{
    class Program
    {
        [STAThread]
        public static void Main()
        {
            var imgSrc = new SoFileDataAdapter();
            imgSrc.fileName.Value = "$OIVNETHOME/examples/data/ImageViz/retina.jpg";
            
            var lightness = new SoColorToLightnessProcessing();
            lightness.inColorImage.Value = imgSrc;
            
            var hessian = new SoHessianMatrixProcessing2d();
            hessian.inImage.ConnectFrom(lightness.outGrayImage1);
            // A standard deviation of 5 along both axes sets the smoothing scale of the
            // derivatives; larger values respond to wider structures.
            hessian.standardDeviation.Value = new SbVec2f(5, 5);
            
            var eigen = new SoEigenDecompositionProcessing2d();
            eigen.inSymmetricMatrixImage.ConnectFrom(hessian.outSymmetricMatrixImage);
            // Only eigenvalues are requested because only they feed the thresholding step.
            eigen.outputSelection.Value = SoEigenDecompositionProcessing2d.OutputSelections.EIGEN_VALUES;
            
            var extract = new SoProxyDataAdapter();
            extract.image.Value = eigen.outEigenValuesImage.Value;
            // Keeping channel 0 alone gives the thresholder a single-channel image.
            extract.channels.SetValue(0);
            
            var tresh = new SoHysteresisThresholdingProcessing();
            tresh.inImage.Value = extract;
            // With levels 0.05 and 0.1, values above 0.1 become seeds, and values between 0.05 and
            // 0.1 are kept only where connected to a seed.
            tresh.thresholdLevel.Value = new SbVec2f(0.05f, 0.1f);

            // The Hessian image stores one symmetric matrix per pixel as three channels, read below
            // as 0 = d_xx, 1 = d_xy, 2 = d_yy.
            var hessianFull = hessian.outSymmetricMatrixImage.Value;
            
            var d_xx = new SoProxyDataAdapter();
            d_xx.image.Value = hessianFull;
            d_xx.channels.SetValue(0);

            var d_xy = new SoProxyDataAdapter();
            d_xy.image.Value = hessianFull;
            d_xy.channels.SetValue(1);
            
            var d_yy = new SoProxyDataAdapter();
            d_yy.image.Value = hessianFull;
            d_yy.channels.SetValue(2);
            
            var viewer = DemoViewer.Instance;
            // The second argument is the viewer slot index that ShowImage below refers to.
            viewer.AddImage(imgSrc, 0, "Input Image");
            viewer.AddImage(d_xx, 1, "d_xx");
            viewer.AddImage(d_xy, 2, "d_xy");
            viewer.AddImage(d_yy, 3, "d_yy");
            viewer.AddImage(tresh.outBinaryImage.Value, 4, "Segmentation");
            viewer.ShowImage(0);
            viewer.ViewAll();
            viewer.Run();
        }
    }
}
