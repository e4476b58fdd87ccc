/*
 * Wraps a native engine object as a managed engine with one binary image input and four image
 * outputs. The static constructor sets classInitialized, runs SoNetBase's static constructor and
 * then NativeDerivedClassInit, so the flag is already true when the guards elsewhere check it. The
 * pointer constructor stores the native handle before it builds the field wrappers, because
 * InitializeManagedFields reads that handle to add the input field. Each public accessor checks
 * HasDispose, so after disposal no field wrapper can be reached through them.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;

    /// <summary><para/>
    /// The engine computes the closest border points along the three axes X,Y,Z.<para/>
    /// It provides three images, which are the maps of each of these three sets of points.<para/>
    /// Each of these maps is actually a label image, where all pixels of one given connected boundary of the object have the same label.<para/>
    /// The value of this label corresponds to the value of the closest background pixel.<para/>
    ///<para><b>Image Type Limitations</b></para><para>&#160;&#160;8 bits unsigned images</para></summary>
    public class SoClosestBoundaryPointsProcessing3d : SoImageVizEngine
    {
        #region Output Fields
        /// <summary>
        /// Like every wrapper field here, these are assigned only in InitializeManagedFields and
        /// stay null until it runs.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outGrayImageY;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outGrayImageZ;
        #endregion
        /// <summary>
        /// Set to true as the first step of the static constructor; the instance constructors and
        /// NativeDerivedClassInit throw while it is still false.
        /// </summary>
        static bool classInitialized = false;
        #region Fields
        private SoSFImageDataAdapter m_inBinaryImage;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outMapImage;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outGrayImageX;
        #endregion
        #region Methods
        /// <summary>
        /// Throws ObjectDisposedException once HasDispose is true, instead of returning the
        /// wrapper.
        /// </summary>
        public SoSFImageDataAdapter inBinaryImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_inBinaryImage;
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outMapImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_outMapImage;
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outGrayImageX => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_outGrayImageX;
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outGrayImageY => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_outGrayImageY;
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outGrayImageZ => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_outGrayImageZ;
        /// <summary>
        /// Called only from the static constructor, after the flag is set; the guard throws if it
        /// runs before that.
        /// </summary>
        static private void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            Module1.aogh();
        }
        #endregion

        #region Personnalized Methods
        /// <summary>
        /// Wraps the existing native object that obj points to; the base is built with
        /// ConstructorCommand.Internal.
        /// </summary>
        protected internal unsafe SoClosestBoundaryPointsProcessing3d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Internal)
        {
            bool success = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                // The handle must be set before InitializeManagedFields runs, since adding the
                // input field reads UnmanagedHandle.ToPointer().
                SetUnmanagedHandle(new IntPtr((global::SoClosestBoundaryPointsProcessing3d*)obj.ToPointer()), 
                    true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // If any step above threw, success is still false, so the partly built object is
                // disposed before the exception leaves the constructor.
                if (!success)
                    Dispose(true);
            }
        }

        /// <summary>
        /// The new modifier hides the base method, and the base version still runs, last, through
        /// the call at the end.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outGrayImageY = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outGrayImageY");
            m_outGrayImageZ = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outGrayImageZ");
            // An input is bound through the pointer that SoFieldContainer_addField returns for the
            // named field on the native handle; outputs take this engine and a name instead.
            m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outMapImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outMapImage");
            m_outGrayImageX = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outGrayImageX");
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Only checks the static flag; it sets no handle and creates no field wrappers, so the
        /// accessors return null after it.
        /// </summary>
        protected internal SoClosestBoundaryPointsProcessing3d(SoNetBase.ConstructorCommand c)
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
        static SoClosestBoundaryPointsProcessing3d()
        {
            // Ensure classInitialized is set on entry 
            classInitialized = true;
            // Forces SoNetBase's static constructor to finish before the native init call.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
