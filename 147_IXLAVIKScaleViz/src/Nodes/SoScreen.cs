namespace IXLAVIK.ScaleViz.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor;
    
    /// <summary>
    /// Defines a quadrilateral screen area in 3D space.
    /// </summary>
    public partial class SoScreen : SoBaseScreen
    {
        #region CameraModes enum
        /// <summary>
        /// Defines the camera modes when rendering a view for a given screen.
        /// </summary>
        public enum CameraModes
        {
            /// <summary>
            /// Uses a mono camera for rendering
            /// </summary>
            MONOSCOPIC,
            /// <summary>
            /// Uses the left eye camera for rendering a stereo pair.
            /// </summary>
            LEFT_VIEW,
            /// <summary>
            /// Uses the right eye camera for rendering a stereo pair.
            /// </summary>
            RIGHT_VIEW
        }
        #endregion CameraModes enum

        /// <summary>
        /// The four corners are separate 3D points; the shown code does not check that they are
        /// coplanar or form a rectangle.
        /// </summary>
        private SoSFVec3f m_lowerLeft;
        private SoSFVec3f m_lowerRight;
        private SoSFVec3f m_upperLeft;
        private SoSFVec3f m_upperRight;
        /// <summary>
        /// Typed on SoScreen.CameraModes, which is distinct from SoFlatScreen.CameraModes even
        /// though the members match.
        /// </summary>
        private SoSFEnum<SoScreen.CameraModes> m_cameraMode;
        /// <summary>
        /// Set by the static constructor; constructors and NativeDerivedClassInit throw if it is
        /// still false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Lower left corner of the screen.
        /// </summary>
        public SoSFVec3f lowerLeft{
            // Getter throws ObjectDisposedException once the node is disposed; the same guard
            // applies to every property here.
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_lowerLeft;}
        }
        /// <summary>
        /// Lower right corner of the screen.
        /// </summary>
        public SoSFVec3f lowerRight{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_lowerRight;}
        }
        /// <summary>
        /// Upper left corner of the screen.
        /// </summary>
        public SoSFVec3f upperLeft{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_upperLeft;}
        }
        /// <summary>
        /// Upper right corner of the screen.
        /// </summary>
        public SoSFVec3f upperRight{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_upperRight;}
        }
        /// <summary>
        /// Specific cameraMode to use when this Screen is being rendered.
        /// </summary>
        public SoSFEnum<SoScreen.CameraModes> cameraMode{
            get { if (HasDispose) {throw new System.ObjectDisposedException("Object already disposed.");} return m_cameraMode;}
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
                // Registers the native SoScreen class after the SoNetBase static constructor has
                // run.
                NativeMethods.SoScreenInitClass();
            }
        }
        /// <summary>
        /// Constructor used internally.
        /// </summary>
        /// <param name="obj">Pointer to the unmanaged handle.</param>
        /// <param name="c">Command to catch the constructor.</param>
        protected internal unsafe SoScreen(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            // Becomes true only after the handle is attached and the fields are initialized;
            // otherwise finally disposes the wrapper.
            bool constructorFailed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                // Wraps an existing native SoScreen passed in by pointer; no new native node is
                // created.
                global::SoScreen* ptr = (global::SoScreen*)(obj.ToPointer());
                this.SetUnmanagedHandle(new System.IntPtr(ptr), true);
                // Needs the handle set on the line above, so these two steps must stay in this
                // order.
                InitializeManagedFields();

                constructorFailed = true;
            }
            finally
            {
                // Runs only on failure, releasing the partly built wrapper before the exception
                // continues.
                if (!constructorFailed)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Constructor used internally to create the custom module wrapper.
        /// </summary>
        /// <param name="c">Command to initialize the base class.</param>
        protected internal SoScreen(SoNetBase.ConstructorCommand c)
            :base(c)
        {
            // No handle here; the flag only records that the initialization check passed.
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


        static SoScreen()
        {
            // Set first, because NativeDerivedClassInit verifies it.
            classInitialized = true;
            // Ensures base native setup precedes this class's registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
