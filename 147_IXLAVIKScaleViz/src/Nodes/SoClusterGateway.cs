namespace IXLAVIK.ScaleViz.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor;
    
    /// <summary>
    /// Defines the network parameters of a rendering cluster.
    /// </summary>
    public partial class SoClusterGateway : SoNode
    {
        /// <summary>
        /// Separate outgoing and incoming host names allow different interfaces for each direction.
        /// </summary>
        private SoSFString m_outhostname;
        private SoSFString m_inhostname;
        /// <summary>
        /// SoSFUShort limits the port to 0 to 65535.
        /// </summary>
        private SoSFUShort m_port;
        /// <summary>
        /// Only the static constructor sets this; every constructor checks it.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Outgoing host name.
        /// </summary>
        public SoSFString outhostname{
            // Throws ObjectDisposedException once the node is disposed.
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_outhostname;}
        }
        /// <summary>
        /// Incoming host name.
        /// </summary>
        public SoSFString inhostname{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_inhostname;}
        }
        /// <summary>
        /// Port used for cluster communication.
        /// </summary>
        public SoSFUShort port{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_port;}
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
                // Registers the native SoClusterGateway class after base initialization.
                NativeMethods.SoClusterGatewayInitClass();
            }
        }
        /// <summary>
        /// Constructor used internally.
        /// </summary>
        /// <param name="obj">Pointer to the unmanaged handle.</param>
        /// <param name="c">Command to catch the constructor.</param>
        protected internal unsafe SoClusterGateway(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            // Set true only after handle and fields are ready; on any exception finally disposes
            // the wrapper.
            bool constructorFailed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                global::SoClusterGateway* ptr = (global::SoClusterGateway*)(obj.ToPointer());
                // Attaches the existing native node; must come before field initialization.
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
        protected internal SoClusterGateway(SoNetBase.ConstructorCommand c)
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


        static SoClusterGateway()
        {
            // Set before NativeDerivedClassInit, which checks it.
            classInitialized = true;
            // Forces base native setup to happen before this class registers.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
