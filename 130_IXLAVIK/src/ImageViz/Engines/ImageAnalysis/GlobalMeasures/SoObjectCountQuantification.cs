/*
 * Binds a managed object to an unmanaged engine instance and exposes one image input, an image
 * output and an analysis output whose record carries an unsigned count. The static constructor
 * sets classInitialized, forces the SoNetBase type initializer and then calls the native init
 * routine, and every instance constructor throws unless that flag is already set. The
 * pointer-adopting constructor stores the unmanaged handle first and only then builds the field
 * wrappers, because InitializeManagedFields looks each field up through that handle. Each public
 * accessor throws ObjectDisposedException once HasDispose is true.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using Inventor = IXLAVIK.Inventor;
    
    
    public partial class SoObjectCountQuantification : SoImageVizEngine
    {
        
        /// <summary>
        /// Record type carried by outResult; a default instance reports an ObjectNumber of 0.
        /// </summary>
        public struct SbObjectCountDetail
        {
            
            private uint m_objectNumber;

            /// <summary>
            /// Number of objects in the image.
            /// </summary>
            public uint ObjectNumber
            {
                get { return m_objectNumber; }
            }
        }
        
        /// <summary>
        /// Analysis output bound to this engine under the name "outResult"; it is assigned in
        /// InitializeManagedFields.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SbObjectCountDetail> m_outResult;
        
        /// <summary>
        /// Set only by the static constructor; the constructors and NativeDerivedClassInit all
        /// throw while it is false.
        /// </summary>
        private static bool classInitialized;
        
        private SoSFImageDataAdapter m_inObjectImage;
        
        /// <summary>
        /// Image output registered against this engine under the name "outLabelImage".
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outLabelImage;

        public SoSFImageDataAdapter inObjectImage
        {
            get
            {
                // The same disposal guard opens every accessor here, so after disposal the wrapper
                // is never handed out.
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFImageDataAdapter result = m_inObjectImage;
                return result;
            }
        }

        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outLabelImage
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> result = m_outLabelImage;
                return result;
            }
        }

        public SoImageVizEngineAnalysisOutput<SbObjectCountDetail> outResult
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineAnalysisOutput<SbObjectCountDetail> result = m_outResult;
                return result;
            }
        }
        
        /// <summary>
        /// Reached from the static constructor after the flag is set; the check turns any earlier
        /// call into an exception instead of a native init that runs out of order.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitObjectCountQuantification();
        }
        
        /// <summary>
        /// Adopts an existing unmanaged pointer. The base receives NativeDerivedClassInit, and then
        /// the handle is stored and the wrappers are built, in that order.
        /// </summary>
        protected internal SoObjectCountQuantification(System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : 
                base(SoImageVizEngine.ConstructorCommand.NativeDerivedClassInit)
        {
            // Stays false if any step below throws, so the finally block disposes the half-built
            // object before the exception propagates.
            bool constructorSucceeded = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr tmp_result = obj;
                // Must come before InitializeManagedFields, which reads UnmanagedHandle to add
                // each input field.
                this.SetUnmanagedHandle(tmp_result, true);
                this.CandidateForStrongReference = true;
                InitializeManagedFields();
                constructorSucceeded = true;
            }
            finally
            {
                if ((constructorSucceeded == false))
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method with new. It builds this class's wrappers first and then calls the
        /// base version, and it needs a valid UnmanagedHandle.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outResult = new SoImageVizEngineAnalysisOutput<SbObjectCountDetail>(this, "outResult");
            // addField is called on the unmanaged container with the field name, and the returned
            // pointer is wrapped with CreateFromInstance.
            m_inObjectImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outLabelImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outLabelImage");
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a new unmanaged object by its class-name string and hands the pointer to the
        /// adopting constructor, which sets the handle and the fields.
        /// </summary>
        public unsafe SoObjectCountQuantification() : this(new System.IntPtr(global::Module1.NewNativeObject("SoObjectCountQuantification")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// Command-only path: it checks the flag but stores no handle and does not call
        /// InitializeManagedFields itself.
        /// </summary>
        protected internal SoObjectCountQuantification(Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            bool constructorSucceeded = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }constructorSucceeded = true;
            }
            finally
            {
                if ((constructorSucceeded == false))
                {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Runs once per type. It sets the flag first so NativeDerivedClassInit passes its check,
        /// then runs SoNetBase's static initializer and then the native init.
        /// </summary>
        static SoObjectCountQuantification()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
