namespace IXLAVIK.ScaleViz.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor;
    
    /// <summary>
    /// Contains the parameters used when doing depth compositing.
    /// </summary>
    public partial class SoDepthComposerParams : SoNode
    {
        #region DepthBitsType enum
        /// <summary>
        /// Defines the different depth pixel formats.
        /// </summary>
        public enum DepthBitsType
        {
            /// <summary>
            /// Chooses the depth format automatically.
            /// </summary>
            AUTO,
            /// <summary>
            /// Uses 16 bits of depth information per pixel.
            /// </summary>
            DEPTH_16,
            /// <summary>
            /// Uses 32 bits of depth information per pixel.
            /// </summary>
            DEPTH_32
        }
        #endregion DepthBitsType enum

        /// <summary>
        /// A plain on or off switch here, unlike SoRemoteParams, where hull optimization is a
        /// three-way enum.
        /// </summary>
        private SoSFBool m_hullOptimization;
        /// <summary>
        /// Enum members take implicit values 0, 1 and 2 in declaration order, so reordering them
        /// changes the stored values.
        /// </summary>
        private SoSFEnum<SoDepthComposerParams.DepthBitsType> m_depthBits;
        /// <summary>
        /// Checked by all constructors and NativeDerivedClassInit; set only in the static
        /// constructor.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Indicates whether hull optimization is used.
        /// </summary>
        public SoSFBool hullOptimization{
            // Throws ObjectDisposedException after disposal.
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_hullOptimization;}
        }
        /// <summary>
        /// The depth format of each pixel.
        /// </summary>
        public SoSFEnum<SoDepthComposerParams.DepthBitsType> depthBits{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_depthBits;}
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
                // Native registration of SoDepthComposerParams, run once after SoNetBase
                // initialization.
                NativeMethods.SoDepthComposerParamsInitClass();
            }
        }
        /// <summary>
        /// Constructor used internally.
        /// </summary>
        /// <param name="obj">Pointer to the unmanaged handle.</param>
        /// <param name="c">Command to catch the constructor.</param>
        protected internal unsafe SoDepthComposerParams(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            // True only when every setup step finished; otherwise the wrapper is disposed in
            // finally.
            bool constructorFailed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                global::SoDepthComposerParams* ptr = (global::SoDepthComposerParams*)(obj.ToPointer());
                // Handle first, then fields, because the fields are built from the native node.
                this.SetUnmanagedHandle(new System.IntPtr(ptr), true);
                InitializeManagedFields();

                constructorFailed = true;
            }
            finally
            {
                // Releases the partly built wrapper when setup threw.
                if (!constructorFailed)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Constructor used internally to create the custom module wrapper.
        /// </summary>
        /// <param name="c">Command to initialize the base class.</param>
        protected internal SoDepthComposerParams(SoNetBase.ConstructorCommand c)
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


        static SoDepthComposerParams()
        {
            // Must be set before NativeDerivedClassInit runs its check.
            classInitialized = true;
            // Base static initialization must precede this class's native registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
