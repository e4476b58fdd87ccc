using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Nodes.Luts;
using IXLAVIK.Inventor;

namespace IterativeMorphoLut2D
{
    /// <summary>
    /// This engine is designed to apply a mathematical morphology lut
    /// iteratively on an image defined by a image data node until the lut are no longer applicable.
    /// </summary>
    public class SoIterativeMorphoLutProcessing2D : IXLAVIK.Inventor.Engines.SoEngine
    {
        /// <summary>
        /// The list of operation modes.
        /// </summary>
        public enum OperationMode
        {
            /// <summary>
            /// Enforce the mathematical morphology thinning operation
            /// </summary>
            Thinning,

            /// <summary>
            /// Enforce the mathematical morphology thickening operation
            /// </summary>
            Thickening,

            /// <summary>
            /// Enforce the mathematical morphology hit-or-miss operation
            /// </summary>
            HitOrMiss
        };

        /// <summary>
        /// The list of rotation modes.
        /// </summary>
        public enum RotationMode
        {
            /// <summary>
            /// Do not rotate
            /// </summary>
            NoRotation,

            /// <summary>
            /// Rotate an edge choosed in the list {North, East, South, West}
            /// </summary>
            RotateEdges,

            /// <summary>
            /// Rotate an edge choosed in the list {North, North-East, East, South-East, South, South-West, West, North-West}
            /// </summary>
            RotateVertices
        };


        //
        // Inputs & parameters
        //

        /// <summary>
        /// The initial image used by the mathematical morphology lut.
        /// </summary>
        public readonly SoSFImageDataAdapter InBinaryImage;

        /// <summary>
        /// The operation mode which can be Thinning, Thickening or Hit-or-Miss mode.
        /// </summary>
        public readonly SoSFEnum<OperationMode> InOperationMode;

        /// <summary>
        /// The rotation mode to compute the intersection or the union of the different mathematical morphology conditions.
        /// Three mode are available: NoRotation, RotateEdges or RotationVertices.
        /// </summary>
        public readonly SoSFEnum<RotationMode> InRotationMode;

        /// <summary>
        /// A kernel 2D allowing to define the neighboring game we are looking for in the binary image.
        /// </summary>
        public readonly SoSFKernel2i32 InKernel2D;

        /// <summary>
        /// Number of mathematical morphology operation which will be process. For instance, a value of 5 
        /// means that lets the engine process 5 mathematical morphology operations on the input image.
        /// It means, for example in thinning mode, that the SOO (for example) will be thinned five times in a raw.
        /// After fives thinning operations, the resulting image will be same for any values (thinned SOO, aside of any artefact),
        /// but the number of steps to reach this objective will change and then the computing time.
        /// </summary>
        public readonly SoSFInt32 InIterations;

        //
        // Outputs
        //

        /// <summary>
        /// The modified binary image by mathematical morpholy thinning or thinkening mode.
        /// </summary>
        public readonly SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> OutBinaryImage;

        /// <summary>
        /// Set by any input change and cleared after a completed evaluation, so re-evaluation
        /// without new inputs reuses the last output.
        /// </summary>
        private bool _inputsAreChanged;

        public SoIterativeMorphoLutProcessing2D()
        {
            // Inputs & parameters
            InBinaryImage = new SoSFImageDataAdapter(this, "inBinaryImage", SoField.FieldTypes.DefaultValue, null);
            InOperationMode = new SoSFEnum<OperationMode>(this, "inOperationMode", SoField.FieldTypes.DefaultValue, OperationMode.Thinning);
            InRotationMode = new SoSFEnum<RotationMode>(this, "inRotationMode", SoField.FieldTypes.DefaultValue, RotationMode.NoRotation);
            InKernel2D = new SoSFKernel2i32(this, "inKernel", SoField.FieldTypes.DefaultValue, new SbKernel2i32());
            InIterations = new SoSFInt32(this, "inIterations", SoField.FieldTypes.DefaultValue, 1);

            // Output
            OutBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
        }


        protected override void InputChanged(IXLAVIK.Inventor.Fields.SoField whichField)
        {
            // Only records that work is needed; the costly loop runs lazily in Evaluate.
            _inputsAreChanged = true;
        }


        protected override void Evaluate()
        {
            // If nothing changed, return early and leave the previous OutBinaryImage untouched.
            if (!_inputsAreChanged)
                return;

            // Check the validity of the parameters
            if (InBinaryImage.Value == null)
                return;
            // For a missing image or a non-3x3 kernel, return without clearing the flag, so a
            // later valid input still triggers a full run.
            if (InKernel2D.Value.GetSize() != new SbVec2i32(3, 3))
                return;

            // Step by step application of the mathematical morphology LUT, until nothing is modified
            // i.e. until reaching the number of iterations specified by the user (if the iterations number
            // parameter is different of 0).
            var ipm = new SoApplyMorphologicalLutProcessing2d();

            switch (InOperationMode.Value)
            {
                // Thickening only adds object voxels where the pattern matches; unmatched voxels
                // are left as they were.
                case OperationMode.Thickening:
                    ipm.matchingFlag.Value = SoApplyMorphologicalLutProcessing2d.MatchingActions.SetToObject;
                    ipm.noMatchingFlag.Value = SoApplyMorphologicalLutProcessing2d.MatchingActions.Nothing;
                    break;
                case OperationMode.HitOrMiss:
                    // Hit-or-miss rewrites every voxel: a match becomes object and no match
                    // becomes background.
                    ipm.matchingFlag.Value = SoApplyMorphologicalLutProcessing2d.MatchingActions.SetToObject;
                    ipm.noMatchingFlag.Value = SoApplyMorphologicalLutProcessing2d.MatchingActions.SetToBackground;
                    break;
                default:
                    // Thinning, and any unlisted mode, removes matched voxels and leaves unmatched
                    // voxels unchanged.
                    ipm.matchingFlag.Value = SoApplyMorphologicalLutProcessing2d.MatchingActions.SetToBackground;
                    ipm.noMatchingFlag.Value = SoApplyMorphologicalLutProcessing2d.MatchingActions.Nothing;
                    break;
            }

            ipm.morphologicalLut.Value = BuildInternalMorphoLut();
            var iterImage = InBinaryImage.Value as SoImageDataAdapter;
            int nbIters = InIterations.Value;
            int iter = 0;
            uint modifiedNb = 0;
            // The loop always runs at least one pass. Each pass feeds the previous output back in
            // as input.
            do
            {
                ipm.inBinaryImage.Value = iterImage;
                iterImage = ipm.outBinaryImage.Value;
                // Reading the modified count after the output is taken gives the changes made by
                // this pass; zero means the image is stable.
                modifiedNb = ipm.outModifiedVoxels.GetDetail().VoxelNumber;

                iter++;
            }
            while (modifiedNb > 0 && (nbIters == 0 || iter < nbIters));

            OutBinaryImage.Value = iterImage;

            // The flag is cleared only after the output is published.
            _inputsAreChanged = false;
        }


        private SoMorphoLut2D BuildInternalMorphoLut()
        {
            var lut = new SoMorphoLut2D();
            var kernel = InKernel2D.Value;
            
            // The first LUT corresponds to the structuring element
            lut.InsertKernel(kernel, SoMorphoLut2D.InsertModes.None, 0);

            var rotationMode = InRotationMode.Value;
            switch (rotationMode)
            {
                case RotationMode.RotateEdges:
                    // Indices 2, 4 and 6 together with 0 give the four edge orientations, N, E, S
                    // and W.
                    lut.InsertKernel(kernel, SoMorphoLut2D.InsertModes.Rotations, 2);
                    lut.InsertKernel(kernel, SoMorphoLut2D.InsertModes.Rotations, 4);
                    lut.InsertKernel(kernel, SoMorphoLut2D.InsertModes.Rotations, 6);
                    break;
                case RotationMode.RotateVertices:
                    // Indices 1 to 7 together with 0 give all eight orientations, covering both
                    // edges and vertices.
                    for (uint rotationNb = 1; rotationNb < 8; rotationNb++)
                        lut.InsertKernel(kernel, SoMorphoLut2D.InsertModes.Rotations, rotationNb);
                    break;
                // NoRotation uses only the unrotated kernel inserted above.
                default:
                    break;
            }

            return lut;
        }
    }
}
