namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;

    /// <summary><para/>
    /// Computes the closing by reconstruction of a 2D image with a 2D disk structuring element, i.e. an x-y disk.<para/>
    /// The definition is:<para/>
    /// C = (!(!Image O Disk) E Disk)<para/>
    /// where <para/>
    /// O denotes the opening <para/>
    /// E the erosion <para/>
    /// Disk is an isotropic disk structuring element centered on the current pixel.<para/>
    /// The radius of the spherical structuring element can be set with the "elementSize" field.<para/>
    /// As Disk is a symmetrical structuring element, there are no orientations involved in this operation.<para/>
    /// </summary>
    public class SoClosingDiskByReconstructionProcessing2d : SoImageVizEngine
    {
        #region PrecisionModes enum
        /// <summary>
        /// Explicit values 0 and 1 keep the integer stored in precisionMode fixed if the members
        /// are reordered.
        /// </summary>
        public enum PrecisionModes
        {
            FASTER = 0,
            PRECISE = 1,
        }
        #endregion
        #region Output Fields
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        #endregion
        static bool classInitialized = false;
        #region Fields
        private SoSFEnum<PrecisionModes> m_precisionMode;
        private SoSFImageDataAdapter m_inImage;
        private SoSFInt32 m_elementSize;
        #endregion
        #region Methods
        /// <summary>
        /// Each accessor throws ObjectDisposedException once the object is disposed.
        /// </summary>
        public SoSFImageDataAdapter inImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_inImage;
        public SoSFInt32 elementSize => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_elementSize;
        public SoSFEnum<PrecisionModes> precisionMode => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_precisionMode;
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_outImage;
        static private void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            Module1.aomv();
        }
        #endregion

        #region Personnalized Methods
        /// <summary>
        /// Adopts the native object at obj. The base always receives ConstructorCommand.Internal,
        /// and c is unused.
        /// </summary>
        protected internal unsafe SoClosingDiskByReconstructionProcessing2d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Internal)
        {
            // Becomes true only after every step succeeds, and the finally block reads it.
            bool success = false;
            try
            {
                // Throws if the static constructor has not set classInitialized.
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                SetUnmanagedHandle(new IntPtr((global::SoClosingDiskByReconstructionProcessing2d*)obj.ToPointer()), 
                    true);
                CandidateForStrongReference = true;
                // Depends on the handle set above. Keep it after SetUnmanagedHandle.
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // On failure the wrapper is disposed so it does not keep a half-set handle.
                if (!success)
                    Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_precisionMode = new SoSFEnum<PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Forwards c to the base and attaches nothing else.
        /// </summary>
        protected internal SoClosingDiskByReconstructionProcessing2d(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            bool success = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                success = true;
            }
            finally
            {
                if (!success)
                    Dispose(true);
            }
        }
        #endregion

        #region Derived Class Methods
        /// <summary>
        /// The flag must be set before NativeDerivedClassInit runs, because that method throws
        /// while it is false.
        /// </summary>
        static SoClosingDiskByReconstructionProcessing2d()
        {
            // Ensure classInitialized is set on entry 
            classInitialized = true;
            // Ensures SoNetBase's static setup has completed first.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
