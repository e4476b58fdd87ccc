namespace IXLAVIK.ScaleViz.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor;
    
    /// <summary>
    /// Defines a tile, a region of the display to render.
    /// </summary>
    public partial class SoTileComposer : SoBaseScreen
    {
        /// <summary>
        /// Origin and size are in normalized viewport units, for example origin (0.5, 0) with size
        /// (0.5, 1) is the right half.
        /// </summary>
        private SoSFVec2f m_tileOrigin;
        private SoSFVec2f m_tileSize;
        /// <summary>
        /// Checked by every constructor and by NativeDerivedClassInit; only the static constructor
        /// sets it.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Coordinate in normalized (0.0, 0.0) to (1.0, 1.0) viewport space of the tile's lower left corner. 
        /// </summary>
        public SoSFVec2f tileOrigin{
            // Throws ObjectDisposedException after disposal instead of returning a stale field.
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_tileOrigin;}
        }
        /// <summary>
        /// The dimensions of the current tile in height and width in normalized viewport space.
        /// </summary>
        public SoSFVec2f tileSize{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_tileSize;}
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
                // Native class registration, run once from the static constructor after SoNetBase
                // is initialized.
                NativeMethods.SoTileComposerInitClass();
            }
        }
        /// <summary>
        /// Constructor used internally.
        /// </summary>
        /// <param name="obj">Pointer to the unmanaged handle.</param>
        /// <param name="c">Command to catch the constructor.</param>
        protected internal unsafe SoTileComposer(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            // True only once all setup steps complete; any throw leaves it false and triggers
            // Dispose.
            bool constructorFailed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                global::SoTileComposer* ptr = (global::SoTileComposer*)(obj.ToPointer());
                // The handle must be attached before InitializeManagedFields builds the field
                // wrappers.
                this.SetUnmanagedHandle(new System.IntPtr(ptr), true);
                InitializeManagedFields();

                constructorFailed = true;
            }
            finally
            {
                // Cleans up on failure only; success leaves the wrapper alive.
                if (!constructorFailed)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Constructor used internally to create the custom module wrapper.
        /// </summary>
        /// <param name="c">Command to initialize the base class.</param>
        protected internal SoTileComposer(SoNetBase.ConstructorCommand c)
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


        static SoTileComposer()
        {
            // Must precede NativeDerivedClassInit, which throws when this is false.
            classInitialized = true;
            // Runs the SoNetBase static constructor first so shared setup is complete.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
