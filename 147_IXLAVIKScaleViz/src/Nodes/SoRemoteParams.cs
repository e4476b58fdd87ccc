namespace IXLAVIK.ScaleViz.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor;
    
    /// <summary>
    /// Contains the settings used when doing remote rendering.
    /// </summary>
    public partial class SoRemoteParams : SoNode
    {
        #region HullOptimizations enum
        /// <summary>
        /// Defines when hull optimization is used.
        /// </summary>
        public enum HullOptimizations
        {
            /// <summary>
            /// Always use hull optimization.
            /// </summary>
            HULL_ALWAYS = 0,
            /// <summary>
            /// Use hull optimization together with lossy compression.
            /// </summary>
            HULL_LOSSY,
            /// <summary>
            /// Never use hull optimization.
            /// </summary>
            HULL_NEVER
        }

        #endregion HullOptimizations enum
        #region LossyModes enum
        /// <summary>
        /// Defines when to use lossy compression when sending tiles between rendering systems
        /// </summary>
        public enum LossyModes
        {
            /// <summary>
            /// Always use lossy compression.
            /// </summary>
            ALWAYS,
            /// <summary>
            /// Use lossy compression when the viewpoint is moving
            /// </summary>
            INTERACTIVE,
            /// <summary>
            /// Never use lossy compression.
            /// </summary>
            NEVER
        }
        #endregion LossyModes enum
        #region NetworkSpeedModes enum
        /// <summary>
        /// Indicates the presumed speed of the network the computer is on.
        /// </summary>
        public enum NetworkSpeedModes
        {
            /// <summary>
            /// Slow network.
            /// </summary>
            SLOW,
            /// <summary>
            /// Medium speed network.
            /// </summary>
            MEDIUM,
            /// <summary>
            /// Fast network.
            /// </summary>
            FAST,
            /// <summary>
            /// Local network.
            /// </summary>
            LOCAL
        }
        #endregion NetworkSpeedModes enum

        /// <summary>
        /// Typed on the three-way HullOptimizations enum, whose first member is pinned to 0, with
        /// the rest following as 1 and 2.
        /// </summary>
        private SoSFEnum<SoRemoteParams.HullOptimizations> m_hullOptimization;
        /// <summary>
        /// Enum members take implicit values from 0 in declaration order, so reordering changes
        /// stored values.
        /// </summary>
        private SoSFEnum<SoRemoteParams.NetworkSpeedModes> m_networkSpeed;
        /// <summary>
        /// SoSFShort limits the value to -32768 to 32767; no range is enforced in the shown code.
        /// </summary>
        private SoSFShort m_lossyQuality;
        /// <summary>
        /// This class's own LossyModes, distinct from the same-named enum in SoMasterConfig.
        /// </summary>
        private SoSFEnum<SoRemoteParams.LossyModes> m_lossyMode;
        /// <summary>
        /// Set only by the static constructor; constructors and NativeDerivedClassInit throw if it
        /// is still false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Indicates when hull optimization is used.
        /// </summary>
        public SoSFEnum<SoRemoteParams.HullOptimizations> hullOptimization{
            // Throws ObjectDisposedException after disposal.
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_hullOptimization;}
        }
        /// <summary>
        /// Indicates the presumed speed of the network the computer is on.
        /// </summary>
        public SoSFEnum<SoRemoteParams.NetworkSpeedModes> networkSpeed{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_networkSpeed;}
        }
        /// <summary>
        /// Quality used with lossy compression.
        /// </summary>
        public SoSFShort lossyQuality{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_lossyQuality;}
        }
        /// <summary>
        /// Indicates when lossy compression is used.
        /// </summary>
        public SoSFEnum<SoRemoteParams.LossyModes> lossyMode{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_lossyMode;}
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
                // Registers the native SoRemoteParams class after base initialization.
                NativeMethods.SoRemoteParamsInitClass();
            }
        }
        /// <summary>
        /// Constructor used internally.
        /// </summary>
        /// <param name="obj">Pointer to the unmanaged handle.</param>
        /// <param name="c">Command to catch the constructor.</param>
        protected internal unsafe SoRemoteParams(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            // True only when setup finishes; otherwise finally disposes the wrapper.
            bool constructorFailed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                global::SoRemoteParams* ptr = (global::SoRemoteParams*)(obj.ToPointer());
                // Attaches the existing native node before fields are built from it.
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
        protected internal SoRemoteParams(SoNetBase.ConstructorCommand c)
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


        static SoRemoteParams()
        {
            // Set before NativeDerivedClassInit checks it.
            classInitialized = true;
            // Base static setup must run before this class's registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
