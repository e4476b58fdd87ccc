namespace IXLAVIK.ScaleViz.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor;
    
    /// <summary>
    /// Defines the parameters for the master computer in cluster rendering. 
    /// </summary>
    public partial class SoMasterConfig : SoNode
    {
        #region LossyModes enum
        /// <summary>
        /// Defines when to use lossy compression when sending tiles between rendering systems
        /// </summary>
        [System.Obsolete("Enum IXLAVIK::ScaleViz::Nodes::SoMasterConfig::LossyModes is erroneously public. It will be removed in future major release")]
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
        [System.Obsolete("Enum IXLAVIK::ScaleViz::Nodes::SoMasterConfig::NetworkSpeedModes is erroneously public. It will be removed in future major release")]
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
        /// Only hostname, port and path mapping are fields here; the two enums above are not used
        /// by any field of this class.
        /// </summary>
        private SoSFString m_hostname;
        /// <summary>
        /// SoSFUShort limits the port to 0 to 65535.
        /// </summary>
        private SoSFUShort m_port;
        /// <summary>
        /// Each entry is a pair of file paths forming one local-to-remote mapping.
        /// </summary>
        private SoMFVec2FilePathString m_remotePathMapping;
        /// <summary>
        /// Set only by the static constructor; checked by every constructor.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// The hostname of the master computer.
        /// </summary>
        public SoSFString hostname{
            // Throws ObjectDisposedException after disposal.
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_hostname;}
        }
        /// <summary>
        /// The port number of the master computer.
        /// </summary>
        public SoSFUShort port{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_port;}
        }
        /// <summary>
        /// Mapping between local and remote paths.
        /// </summary>
        public SoMFVec2FilePathString remotePathMapping{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_remotePathMapping;}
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
                // Registers the native SoMasterConfig class after SoNetBase initialization.
                NativeMethods.SoMasterConfigInitClass();
            }
        }
        /// <summary>
        /// Constructor used internally.
        /// </summary>
        /// <param name="obj">Pointer to the unmanaged handle.</param>
        /// <param name="c">Command to catch the constructor.</param>
        protected internal unsafe SoMasterConfig(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            // Becomes true only after handle and fields are ready; a throw leaves it false and
            // finally disposes.
            bool constructorFailed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                global::SoMasterConfig* ptr = (global::SoMasterConfig*)(obj.ToPointer());
                // The handle must be attached before InitializeManagedFields.
                this.SetUnmanagedHandle(new System.IntPtr(ptr), true);
                InitializeManagedFields();

                constructorFailed = true;
            }
            finally
            {
                // Cleanup on failure only.
                if (!constructorFailed)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Constructor used internally to create the custom module wrapper.
        /// </summary>
        /// <param name="c">Command to initialize the base class.</param>
        protected internal SoMasterConfig(SoNetBase.ConstructorCommand c)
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


        static SoMasterConfig()
        {
            // Must precede NativeDerivedClassInit, which throws when this is false.
            classInitialized = true;
            // Forces base static setup before this class registers natively.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
