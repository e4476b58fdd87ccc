namespace IXLAVIK.ScaleViz.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor;
    
    /// <summary>
    /// Parameters used by the ScaleViz composers. 
    /// </summary>
    public partial class SoScaleVizParameters : SoNode
    {
        /// <summary>
        /// The three SoSFNode fields hold any node type; the typed getters below return null when
        /// the native side finds no matching node.
        /// </summary>
        private SoSFNode m_tileComposerParams;
        private SoSFNode m_depthComposerParams;
        private SoSFNode m_remoteParams;
        /// <summary>
        /// Plain on or off flags, separate from the three parameter node fields.
        /// </summary>
        private SoSFBool m_displayOIRU;
        private SoSFBool m_localCompositing;
        /// <summary>
        /// Set only by the static constructor; checked by all constructors.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// The tileComposerParams node to be used for tile compositing.
        /// </summary>
        public SoSFNode tileComposerParams{
            // Throws ObjectDisposedException after disposal.
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_tileComposerParams;}
        }
        /// <summary>
        /// The depthComposerParams node to be used when doing depth compositing.
        /// </summary>
        public SoSFNode depthComposerParams{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_depthComposerParams;}
        }
        /// <summary>
        /// The remoteParams node to be used when doing remote compositing.
        /// </summary>
        public SoSFNode remoteParams{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_remoteParams;}
        }
        /// <summary>
        /// Indicates whether the OIRU is displayed.
        /// </summary>
        public SoSFBool displayOIRU{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_displayOIRU;}
        }
        /// <summary>
        /// Indicates whether local compositing is used.
        /// </summary>
        public SoSFBool localCompositing{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_localCompositing;}
        }


        /// <exclude>
        /// Internal function.
        /// Used to call some methods for this derived class.
        /// </exclude>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                // Registers the native SoScaleVizParameters class after SoNetBase initialization.
                NativeMethods.SoScaleVizParametersInitClass();
            }
        }
        /// <summary>
        /// Constructor used internally.
        /// </summary>
        /// <param name="obj">Pointer to the unmanaged handle.</param>
        /// <param name="c">Command to catch the constructor.</param>
        protected internal unsafe SoScaleVizParameters(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            // True only after full setup; a throw leaves it false and finally disposes.
            bool constructorFailed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                global::SoScaleVizParameters* ptr = (global::SoScaleVizParameters*)(obj.ToPointer());
                // Handle before fields, since the fields wrap native members.
                this.SetUnmanagedHandle(new System.IntPtr(ptr), true);
                InitializeManagedFields();

                constructorFailed = true;
            }
            finally
            {
                // Failure path only.
                if (!constructorFailed)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Constructor used internally to create the custom module wrapper.
        /// </summary>
        /// <param name="c">Command to initialize the base class.</param>
        protected internal SoScaleVizParameters(SoNetBase.ConstructorCommand c)
            :base(c)
        {
            bool constructorFailed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                constructorFailed = true;
            }
            finally
            {
                if (!constructorFailed)
                   Dispose(true);
            }
        }


        static SoScaleVizParameters()
        {
            // Must be set before NativeDerivedClassInit runs.
            classInitialized = true;
            // Forces base static initialization first.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        /// <summary>
        /// Returns the SoDepthComposerParams node if it exists underneath the depthComposerParams field or null otherwise
        /// </summary>
        /// <returns>
        /// Returns the SoDepthComposerParams node if it exists underneath the depthComposerParams field or null otherwise
        /// </returns>
        public unsafe SoDepthComposerParams GetDepthComposerParams()
        {
            global::SoDepthComposerParams* ptr;
            // Reads the handle without the disposed check the property getters use.
            System.IntPtr THIS = this.UnmanagedHandle;
            // The native lookup reports no node found through a null pointer.
            ptr = NativeMethods.SoScaleVizParametersGetDepthComposerParams((global::SoScaleVizParameters*)THIS.ToPointer());

            // A null pointer returns null so callers can test for absence; no wrapper is created
            // for it.
            if(ptr == null)
            {
                return null;
            }
            else
            {
                // A non-null pointer is wrapped as the typed managed node.
                return NativeMethods.GetSoDepthComposerParamsInstance(ptr, typeof(SoDepthComposerParams));
            }
        }
        /// <summary>
        /// Returns the SoRemoteParams node if it exists underneath the remoteParams field or null otherwise 
        /// </summary>
        /// <returns>
        /// Returns the SoRemoteParams node if it exists underneath the remoteParams field or null otherwise 
        /// </returns>
        public unsafe SoRemoteParams GetRemoteParam()
        {
            global::SoRemoteParams* ptr;
            System.IntPtr THIS = this.UnmanagedHandle;
            // Null from native means no SoRemoteParams node is set in the remoteParams field.
            ptr = NativeMethods.SoScaleVizParametersGetRemoteParam((global::SoScaleVizParameters*)THIS.ToPointer());

            // Absence maps to null instead of a wrapper around a null pointer.
            if(ptr == null)
            {
                return null;
            }
            else
            {
                // Wraps the found native node as SoRemoteParams.
                return NativeMethods.GetSoRemoteParamsInstance(ptr, typeof(SoRemoteParams));
            }
        }
        /// <summary>
        /// Returns the SoTileComposerParams node if it exists underneath the tileComposerParams field or null otherwise 
        /// </summary>
        /// <returns>
        /// Returns the SoTileComposerParams node if it exists underneath the tileComposerParams field or null otherwise 
        /// </returns>
        public unsafe SoTileComposerParams GetTileComposerParams()
        {
            global::SoTileComposerParams* ptr;
            System.IntPtr THIS = this.UnmanagedHandle;
            // Null from native means no SoTileComposerParams node is found under
            // tileComposerParams.
            ptr = NativeMethods.SoScaleVizParametersGetTileComposerParams((global::SoScaleVizParameters*)THIS.ToPointer());

            // Absence returns null; only non-null pointers are wrapped.
            if(ptr == null)
            {
                return null;
            }
            else
            {
                // Wraps the found native node as SoTileComposerParams.
                return NativeMethods.GetSoTileComposerParamsInstance(ptr, typeof(SoTileComposerParams));
            }
        }
    }
}
