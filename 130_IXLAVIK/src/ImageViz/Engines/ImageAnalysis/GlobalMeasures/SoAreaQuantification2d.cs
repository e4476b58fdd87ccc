/*
 * Exposes a native analysis engine that takes one image and yields a result record of type
 * SbArea2DDetail rather than an image. Static setup sets classInitialized, runs SoNetBase's static
 * constructor if it has not run and registers the native class. The pointer constructor installs
 * the native handle, then builds the inImage field through the native container and the outResult
 * analysis output from this engine. Both properties throw ObjectDisposedException while HasDispose
 * is set.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using System.Runtime.CompilerServices;
using System;

    public class SoAreaQuantification2d : SoImageVizEngine
    {
        /// <summary>
        /// Record carried by outResult: two floats, m_area and m_pixelDensity, and an unsigned
        /// 32-bit m_pixelNumber, so that count cannot be negative.
        /// </summary>
        public struct SbArea2DDetail
        {
            private float m_area;
            private uint m_pixelNumber;
            private float m_pixelDensity;
        }

        private static bool classInitialized;
        /// <summary>
        /// Analysis output typed on SbArea2DDetail, built from this engine and the name
        /// "outResult".
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SoAreaQuantification2d.SbArea2DDetail> m_outResult;

        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_inImage;
            }
        }
        public SoImageVizEngineAnalysisOutput<SbArea2DDetail> outResult
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_outResult;
            }
        }

        // Methods
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            // Registers the native class; private and called only from the static constructor.
            NativeModule.InitAreaQuantification2dClass();
        }
        // Constructors

        protected internal unsafe SoAreaQuantification2d(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.NoConstruct)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                global::SoAreaQuantification2d* local1 = (global::SoAreaQuantification2d*)((void*)obj);
                IntPtr ptr1 = new IntPtr((void*)local1);
                SetUnmanagedHandle(ptr1, true);
                CandidateForStrongReference = true;
                // Runs after SetUnmanagedHandle, since inImage is added to the native container
                // through UnmanagedHandle.
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // If any step above threw, the object is disposed before the exception propagates.
                if (!flag)
                    Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_outResult = new SoImageVizEngineAnalysisOutput<SoAreaQuantification2d.SbArea2DDetail>(this, "outResult");
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base fields are set up after this class's two.
            base.InitializeManagedFields();
        }

        protected internal SoAreaQuantification2d(ConstructorCommand c)
            : base(c)
        {
            bool flag = false;
            try
            {
                // Only the static-setup guard runs; outResult and inImage stay null on this path
                // unless InitializeManagedFields runs later.
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                flag = true;
            }
            finally
            {
                if (!flag)
                    Dispose(true);
            }
        }
        static SoAreaQuantification2d()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
