namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;

    /// <summary><para/>
    /// This engine computes the morphological closing by reconstruction of an image, as used in mathematical morphology.<para/>
    /// It has a parameter “elementSize,” which represents the element used for the erosion, and a “computeMode,” which 
    /// is used to take into account all the orientations possible for the structuring element.<para/>
    /// The “neighborhood3d” field can be used to extend the neighborhood, which is a 3×3×3 cube (26-connexity),<para/>
    /// to an 18-connected neighborhood (3×3×3 cube without the 8 corners) or a 6-connected neighborhood (cross).<para/>
    /// See the Closing by Reconstruction by Processing tutorial on the Image ViZ Website for a more detailed overview.</summary>
    public class SoClosingByReconstructionProcessing : SoImageVizEngine
    {
        #region Output Fields
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        #endregion
        static bool classInitialized = false;
        #region Fields
        private SoSFEnum<ComputeModes> m_computeMode;
        private SoSFEnum<Neighborhood3ds> m_neighborhood3d;
        private SoSFImageDataAdapter m_inImage;
        private SoSFInt32 m_elementSize;
        #endregion
        #region Methods
        /// <summary>
        /// Like every accessor here, this throws ObjectDisposedException once HasDispose is true.
        /// </summary>
        public SoSFEnum<ComputeModes> computeMode => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_computeMode;
        public SoSFEnum<Neighborhood3ds> neighborhood3d => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_neighborhood3d;
        public SoSFImageDataAdapter inImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_inImage;
        public SoSFInt32 elementSize => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_elementSize;
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_outImage;
        static private void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            Module1.aokf();
        }
        #endregion

        #region Personnalized Methods
        /// <summary>
        /// Adopts an existing native object. The base always gets ConstructorCommand.Internal, and
        /// c is unused.
        /// </summary>
        protected internal unsafe SoClosingByReconstructionProcessing(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Internal)
        {
            // Stays false unless every step completes, and tells the finally block whether to
            // dispose.
            bool success = false;
            try
            {
                // Throws when the static constructor has not yet set classInitialized.
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                // The pointer is cast to the native class type before it is stored as the handle.
                SetUnmanagedHandle(new IntPtr((global::SoClosingByReconstructionProcessing*)obj.ToPointer()), 
                    true);
                CandidateForStrongReference = true;
                // Runs after the handle is attached so the four input fields and the output bind
                // to it.
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // A failure anywhere above disposes the partial wrapper, and the exception still
                // propagates.
                if (!success)
                    Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborhood3d = new SoSFEnum<Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Forwards c to the base without attaching a handle or fields.
        /// </summary>
        protected internal SoClosingByReconstructionProcessing(SoNetBase.ConstructorCommand c)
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
        /// The flag is set first because NativeDerivedClassInit throws if it is still false.
        /// </summary>
        static SoClosingByReconstructionProcessing()
        {
            // Ensure classInitialized is set on entry 
            classInitialized = true;
            // Ensures the SoNetBase static setup has finished before the native init below.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
