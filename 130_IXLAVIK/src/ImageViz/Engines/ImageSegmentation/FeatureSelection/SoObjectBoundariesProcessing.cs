/*
 * Binds a managed object to an unmanaged engine with an image input, a compute-mode selector and
 * an image output. The public parameterless constructor creates the unmanaged object from a
 * class-name string and passes the pointer to the adopting constructor. That constructor stores
 * the handle, adds the two inputs by name through it, and disposes the object if any step throws.
 * Static setup sets a flag, runs SoNetBase's type initializer and then the native init, and every
 * constructor checks the flag. After disposal the accessors throw ObjectDisposedException.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using Inventor = IXLAVIK.Inventor;
    
    
    public partial class SoObjectBoundariesProcessing : SoImageVizEngine
    {
        
        /// <summary>
        /// Image output registered under "outObjectImage"; it is created in InitializeManagedFields
        /// from this and its name.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outObjectImage;
        
        /// <summary>
        /// Set only by the static constructor; every constructor and NativeDerivedClassInit throw
        /// while it is false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Compute-mode selector typed with SoImageVizEngine's nested ComputeModes enum.
        /// </summary>
        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        
        private SoSFImageDataAdapter m_inObjectImage;

        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                // Each accessor starts with this guard and throws instead of returning the wrapper
                // once the object is disposed.
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFEnum<SoImageVizEngine.ComputeModes> result = m_computeMode;
                return result;
            }
        }

        public SoSFImageDataAdapter inObjectImage
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFImageDataAdapter result = m_inObjectImage;
                return result;
            }
        }

        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outObjectImage
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> result = m_outObjectImage;
                return result;
            }
        }
        
        /// <summary>
        /// Called from the static constructor after the flag is set; the check fails only if
        /// something reaches it before then.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitObjectBoundariesProcessing();
        }
        
        /// <summary>
        /// Adopts an unmanaged pointer: the base is given NativeDerivedClassInit, and then the
        /// handle is stored before the wrappers are built.
        /// </summary>
        protected internal SoObjectBoundariesProcessing(System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : 
                base(SoImageVizEngine.ConstructorCommand.NativeDerivedClassInit)
        {
            // Becomes true only after every step succeeds; otherwise the finally block disposes
            // the instance as the exception propagates.
            bool constructorSucceeded = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr tmp_result = obj;
                // InitializeManagedFields dereferences UnmanagedHandle, so it has to be set here
                // first.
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
        /// Hides the base member. It builds the output, adds computeMode and inObjectImage by name
        /// on the unmanaged container, and then calls the base initialization.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outObjectImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outObjectImage");
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inObjectImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the unmanaged object from its class-name string and chains to the adopting
        /// constructor, which sets the handle and wrappers.
        /// </summary>
        public unsafe SoObjectBoundariesProcessing() : this(new System.IntPtr(global::Module1.NewNativeObject("SoObjectBoundariesProcessing")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// Command-only path: it forwards the command and checks the flag, but stores no handle and
        /// builds no wrappers itself.
        /// </summary>
        protected internal SoObjectBoundariesProcessing(Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// Raises the flag first, then forces SoNetBase's static constructor, then runs the native
        /// init, so the init routine's check passes.
        /// </summary>
        static SoObjectBoundariesProcessing()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
