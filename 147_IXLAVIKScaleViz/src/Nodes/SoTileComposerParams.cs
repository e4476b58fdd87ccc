namespace IXLAVIK.ScaleViz.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor;
    
    /// <summary>
    /// Defines how the tile composer should use the hull optimization and load balancing features.
    /// </summary>
    public partial class SoTileComposerParams : SoNode
    {
        /// <summary>
        /// A boolean switch, unlike the three-way enum SoRemoteParams uses for the same idea.
        /// </summary>
        private SoSFBool m_hullOptimization;
        private SoSFBool m_enableLoadBalancing;
        /// <summary>
        /// Counted in frames; SoSFUInt32 keeps it non-negative. The shown code does not reject a
        /// value of 0.
        /// </summary>
        private SoSFUInt32 m_loadBalancingInterval;
        /// <summary>
        /// Set only by the static constructor; checked by every constructor.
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
        /// Enables or disables load balancing.
        /// </summary>
        public SoSFBool enableLoadBalancing{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_enableLoadBalancing;}
        }
        /// <summary>
        /// The number of frames in between load adjustments.
        /// </summary>
        public SoSFUInt32 loadBalancingInterval{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_loadBalancingInterval;}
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
                // Registers the native SoTileComposerParams class after base initialization.
                NativeMethods.SoTileComposerParamsInitClass();
            }
        }
        /// <summary>
        /// Constructor used internally.
        /// </summary>
        /// <param name="obj">Pointer to the unmanaged handle.</param>
        /// <param name="c">Command to catch the constructor.</param>
        protected internal unsafe SoTileComposerParams(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            // True only after handle and fields are ready; otherwise finally disposes.
            bool constructorFailed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                global::SoTileComposerParams* ptr = (global::SoTileComposerParams*)(obj.ToPointer());
                // The handle must be set before InitializeManagedFields.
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
        protected internal SoTileComposerParams(SoNetBase.ConstructorCommand c)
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


        static SoTileComposerParams()
        {
            // Set before NativeDerivedClassInit performs its check.
            classInitialized = true;
            // Runs SoNetBase static setup before this class registers.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
