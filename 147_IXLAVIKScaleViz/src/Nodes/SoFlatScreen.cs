namespace IXLAVIK.ScaleViz.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor;
    
    /// <summary>
    /// Represents a flat rectangular display screen.
    /// </summary>
    public partial class SoFlatScreen : SoBaseScreen
    {
        #region CameraModes enum
        /// <summary>
        /// Defines the possible camera modes used to display a flat screen.
        /// </summary>
        public enum CameraModes
        {
            /// <summary>
            /// Uses a mono-camera rendering mode.
            /// </summary>
            MONOSCOPIC,
            /// <summary>
            /// Uses the left camera of a stereoscopic pair for rendering.
            /// </summary>
            LEFT_VIEW,
            /// <summary>
            /// Uses the right camera of a stereoscopic pair for rendering.
            /// </summary>
            RIGHT_VIEW
        }
        #endregion CameraModes enum

        /// <summary>
        /// Fields below are private and exposed only through read-only properties that refuse
        /// access after disposal, so callers can never swap a field object, only change its value.
        /// </summary>
        private SoSFVec2f m_tileOrigin;
        private SoSFVec2f m_tileSize;
        private SoSFVec4f m_softEdgeOverlap;
        private SoSFVec4f m_softEdgeGamma;
        private SoSFString m_view;
        private SoSFVec4f m_viewport;
        private SoSFFloat m_rightOverlap;
        private SoSFFloat m_leftOverlap;
        private SoSFFloat m_topOverlap;
        private SoSFFloat m_bottomOverlap;
        /// <summary>
        /// The enum field is typed on this class's own CameraModes, not SoScreen.CameraModes, so
        /// the two enums cannot be mixed even though their members match.
        /// </summary>
        private SoSFEnum<SoFlatScreen.CameraModes> m_cameraMode;
        /// <summary>
        /// Set by the static constructor before any native class registration; every constructor
        /// and NativeDerivedClassInit checks it and throws if it is still false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Coordinate in normalized (0.0, 0.0) to (1.0, 1.0) viewport space of the tile's lower left corner. 
        /// </summary>
        public SoSFVec2f tileOrigin{
            // Each property getter throws ObjectDisposedException once HasDispose is true, so a
            // field reference must be fetched while the node is alive and not cached past Dispose.
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_tileOrigin;}
        }
        /// <summary>
        /// The dimensions of the current tile in height and width in normalized viewport space.
        /// </summary>
        public SoSFVec2f tileSize{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_tileSize;}
        }
        /// <summary>
        /// Soft edge overlap region of the screen.
        /// </summary>
        public SoSFVec4f softEdgeOverlap{
            // Four components, one per screen edge, unlike the separate per-side float overlaps
            // further down.
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_softEdgeOverlap;}
        }
        /// <summary>
        /// Gamma values used for the soft edge overlap.
        /// </summary>
        public SoSFVec4f softEdgeGamma{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_softEdgeGamma;}
        }
        /// <summary>
        /// Name of the view used for this screen.
        /// </summary>
        public SoSFString view{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_view;}
        }
        /// <summary>
        /// Viewport of the screen.
        /// </summary>
        public SoSFVec4f viewport{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_viewport;}
        }
        /// <summary>
        /// The amount of overlap on the right side of the screen.
        /// </summary>
        public SoSFFloat rightOverlap{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_rightOverlap;}
        }
        /// <summary>
        /// The amount of overlap on the left side of the screen.
        /// </summary>
        public SoSFFloat leftOverlap{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_leftOverlap;}
        }
        /// <summary>
        /// The amount of overlap on the top of the screen.
        /// </summary>
        public SoSFFloat topOverlap{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_topOverlap;}
        }
        /// <summary>
        /// The amount of overlap on the bottom of the screen.
        /// </summary>
        public SoSFFloat bottomOverlap{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_bottomOverlap;}
        }
        /// <summary>
        /// The camera mode to use when rendering this screen.
        /// </summary>
        public SoSFEnum<SoFlatScreen.CameraModes> cameraMode{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_cameraMode;}
        }


        /// <exclude>
        /// Internal function.
        /// Used to call some methods for this derived class.
        /// </exclude>
        private static void NativeDerivedClassInit()
        {
            // Guards against being reached before the static constructor has set the flag, which
            // would mean native registration ran out of order.
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                // Registers the native SoFlatScreen class; this must run after the SoNetBase
                // static constructor so the base type is registered first.
                NativeMethods.SoFlatScreenInitClass();
            }
        }
        /// <summary>
        /// Constructor used internally.
        /// </summary>
        /// <param name="obj">Pointer to the unmanaged handle.</param>
        /// <param name="c">Command to catch the constructor.</param>
        protected internal unsafe SoFlatScreen(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            // The flag is set to true only as the last step of the try block, so it is true
            // exactly when every step succeeded.
            bool constructorFailed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                // The incoming handle is taken as an existing native SoFlatScreen; no native
                // object is created here.
                global::SoFlatScreen* ptr = (global::SoFlatScreen*)(obj.ToPointer());
                // Attaches the native object to this wrapper before the managed fields are built,
                // since InitializeManagedFields needs a live handle.
                this.SetUnmanagedHandle(new System.IntPtr(ptr), true);
                InitializeManagedFields();

                // Marks success; nothing may be added after this line inside the try, or a failure
                // there would skip the cleanup.
                constructorFailed = true;
            }
            finally
            {
                // Any exception above leaves the flag false, so the half-built wrapper is disposed
                // before the exception propagates.
                if (!constructorFailed)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Constructor used internally to create the custom module wrapper.
        /// </summary>
        /// <param name="c">Command to initialize the base class.</param>
        protected internal SoFlatScreen(SoNetBase.ConstructorCommand c)
            :base(c)
        {
            // Same success flag pattern as the handle constructor, but here no handle is attached;
            // the base constructor chosen by c does the setup.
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


        static SoFlatScreen()
        {
            // Must be set before NativeDerivedClassInit runs, because that method throws if it
            // sees false.
            classInitialized = true;
            // Forces the SoNetBase static constructor to run first, so shared native setup is done
            // before this class registers itself.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Runs once per AppDomain, as part of this type's static initialization.
            NativeDerivedClassInit();
        }
    }
}
