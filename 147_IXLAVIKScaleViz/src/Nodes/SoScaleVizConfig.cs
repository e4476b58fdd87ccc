namespace IXLAVIK.ScaleViz.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor;
    
    /// <summary>
    /// Groups the nodes of a named ScaleViz configuration.
    /// </summary>
    public partial class SoScaleVizConfig : SoGroup
    {
        /// <summary>
        /// Derives from SoGroup, so configuration nodes are added as children and only the name is
        /// a field.
        /// </summary>
        private SoSFString m_name;
        /// <summary>
        /// Only the static constructor sets this; constructors throw if it is false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// The name of this configuration.
        /// </summary>
        public SoSFString name{
            // Throws ObjectDisposedException after disposal.
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_name;}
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
                // Registers the native SoScaleVizConfig class after the base is set up.
                NativeMethods.SoScaleVizConfigInitClass();
            }
        }
        /// <summary>
        /// Constructor used internally.
        /// </summary>
        /// <param name="obj">Pointer to the unmanaged handle.</param>
        /// <param name="c">Command to catch the constructor.</param>
        protected internal unsafe SoScaleVizConfig(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            // True only after full setup; finally disposes on any failure.
            bool constructorFailed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                global::SoScaleVizConfig* ptr = (global::SoScaleVizConfig*)(obj.ToPointer());
                // Attaches the existing native group; required before field initialization.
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
        protected internal SoScaleVizConfig(SoNetBase.ConstructorCommand c)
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


        static SoScaleVizConfig()
        {
            // Set before the check inside NativeDerivedClassInit.
            classInitialized = true;
            // Runs SoNetBase static setup first.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
