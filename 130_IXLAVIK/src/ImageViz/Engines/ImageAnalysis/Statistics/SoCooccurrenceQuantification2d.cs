/*
 * Wraps a native co-occurrence quantification engine as a managed object with two image inputs,
 * two integer offsets and an analysis output whose element type is SbCoocurrrenceDetail. The
 * static constructor sets classInitialized, forces SoNetBase's type initializer to run, and then
 * runs the native class setup. Both instance constructors refuse to continue unless that flag is
 * set. The pointer constructor attaches the native handle before InitializeManagedFields builds
 * the field wrappers, because building them reads that handle. Every public getter throws
 * ObjectDisposedException once HasDispose is true and otherwise returns the stored wrapper.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics
{
    using IXLAVIK.ImageViz;
    using IXLAVIK.ImageViz.Engines;
    using IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor.Fields;

    public class SoCooccurrenceQuantification2d : SoImageVizEngine
    {
        /// <summary>
        /// The m_ wrappers are assigned only in InitializeManagedFields. Until it runs, the getters
        /// return null.
        /// </summary>
        private SoSFInt32 m_offsetY;
        private SoImageVizEngineAnalysisOutput<SbCoocurrrenceDetail> m_outResult;
        /// <summary>
        /// The static constructor sets this before anything else. NativeDerivedClassInit and both
        /// instance constructors throw when it is still false.
        /// </summary>
        private static bool classInitialized;
        private SoSFImageDataAdapter m_inImage;
        private SoSFImageDataAdapter m_inMaskImage;
        private SoSFInt32 m_offsetX;

        public SoSFImageDataAdapter inImage
        {
            get
            { 
                // The disposal check comes before the read, so a disposed engine throws rather
                // than returning its inImage wrapper.
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFImageDataAdapter c = m_inImage;
                return c;
            }
        }
 
        public SoSFImageDataAdapter inMaskImage
        {
            get
            { 
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFImageDataAdapter c = m_inMaskImage;
                return c;
            }
        }

        public SoSFInt32 offsetX
        {
            get
            { 
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFInt32 c = m_offsetX;
                return c;
            }
        }

        public SoSFInt32 offsetY
        {
            get
            { 
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFInt32 c = m_offsetY;
                return c;
            }
        }

        public SoImageVizEngineAnalysisOutput<SbCoocurrrenceDetail> outResult
        {
            get
            { 
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoImageVizEngineAnalysisOutput<SbCoocurrrenceDetail> c = m_outResult;
                return c;
            }
        }

        /// <summary>
        /// Throws unless the static constructor has already set classInitialized, then calls
        /// Module1.apqx. Its one caller is the static constructor.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.apqx();
         }            
                
        /// <summary>
        /// Attaches an existing native object. The base is built with ConstructorCommand.Disable,
        /// and obj becomes the unmanaged handle. If any step throws, the finally block disposes the
        /// half-built object and the exception still reaches the caller.
        /// </summary>
        protected internal unsafe SoCooccurrenceQuantification2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            bool flag=false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr ptr;
                // Casting to the native type pointer and back keeps the address unchanged, so the
                // handle equals obj.
                global::SoCooccurrenceQuantification2d* quantification2dPtr = (global::SoCooccurrenceQuantification2d*) obj.ToPointer();
                ptr = new System.IntPtr((void*)quantification2dPtr);
                base.SetUnmanagedHandle(ptr, true);
                base.CandidateForStrongReference = true;
                // Must come after SetUnmanagedHandle, because InitializeManagedFields passes
                // UnmanagedHandle.ToPointer() to each addField call.
                this.InitializeManagedFields();
                // Set only after every step above has succeeded. If it stays false, the finally
                // block calls Dispose(true).
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared with new, so it hides the base method instead of overriding it. The base's own
        /// setup therefore runs only through the explicit call at the end. Each input wrapper is
        /// built from the pointer that SoFieldContainer_addField returns for the native handle and
        /// the field's name, using CreateFromInstance.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_offsetY = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "offsetY")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The output is built from the engine and a name rather than from an addField pointer
            // as the inputs are.
            m_outResult = new SoImageVizEngineAnalysisOutput<SbCoocurrrenceDetail>(this, "outResult");
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inMaskImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_offsetX = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "offsetX")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Builds the base from c but attaches no handle and creates no field wrappers, so the
        /// getters return null unless InitializeManagedFields is called later.
        /// </summary>
        protected internal SoCooccurrenceQuantification2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag=false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Order matters. classInitialized must be true before NativeDerivedClassInit runs, or it
        /// throws. RunClassConstructor makes SoNetBase's static constructor run before the native
        /// setup.
        /// </summary>
        static SoCooccurrenceQuantification2d()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Element type of outResult: one unsigned pixel count followed by thirteen float measures.
        /// C# structs use sequential layout by default, so reordering these fields changes the
        /// struct's memory layout.
        /// </summary>
        public struct SbCoocurrrenceDetail
        {
            private uint m_pixelNumber;
            private float m_ASM;
            private float m_contrast;
            private float m_correlation;
            private float m_SSV;
            private float m_IDM;
            private float m_sumAverage;
            private float m_sumVariance;
            private float m_sumEntropy;
            private float m_entropy;
            private float m_differenceVariance;
            private float m_differenceEntropy;
            private float m_correlationInfo1;
            private float m_correlationInfo2;
        }
    }
}
