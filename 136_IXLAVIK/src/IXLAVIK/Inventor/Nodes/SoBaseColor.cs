using System;

namespace IXLAVIK.Inventor.Nodes {
    /// <summary>
    /// Defines a default color(s) for subsequent shapes. 
    /// 
    /// The
    /// SoBaseColor sets the color of the polygon for shapes that do not have
    /// normals associated with them (such as points and lines). SoBaseColor
    /// can also be used to set the color for the lines and points.
    /// 
    /// Only the first color is used for point and line shapes.
    /// </summary>
    //----------------------------------------------------------
    public unsafe partial class SoBaseColor : SoNode {
        #region Instance Methods

        /// <summary>
        /// Left at its default of false until the static constructor sets it; every constructor
        /// checks it.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// A multi-value field; per the class notes, point and line shapes use only the first
        /// colour.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoMFColor m_rgb;

        /// <INTERNAL></INTERNAL>
        //----------------------------------------------------------
        public IXLAVIK.Inventor.Fields.SoMFColor rgb {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_rgb;
            }
        }
        /// <INTERNAL></INTERNAL>
        //----------------------------------------------------------
        static private void NativeDerivedClassInit() {
            if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));


            // BeginNative
            {
                // Registers the native base colour class; called only from the static constructor.
                Module1.bqlp();
            }
            // EndNative
        }

        protected internal SoBaseColor(ConstructorCommand c) :
            base(c) {
            bool complete = false;
            try {
                if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));


                complete = true;
            }
            finally {
                if (!complete) Dispose(true);
            }
        }

        /// <summary>
        /// Wraps an existing native node. The handle has to be attached before
        /// InitializeManagedFields builds rgb from it.
        /// </summary>
        protected internal SoBaseColor(IntPtr obj, ConstructorCommand c) :
            base(ConstructorCommand.INTERNAL) {
            bool complete = false;
            try {
                if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));


                global::SoBaseColor* tmpSoBaseColor = (global::SoBaseColor*)obj.ToPointer();
                System.IntPtr tmpPtr1 = new System.IntPtr(tmpSoBaseColor);
                SetUnmanagedHandle(tmpPtr1, true);
                InitializeManagedFields();
                complete = true;
            }
            finally {
                // Disposes the wrapper if binding fails, so no wrapper is left pointing at a
                // half-set handle.
                if (!complete) Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_rgb = new IXLAVIK.Inventor.Fields.SoMFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rgb")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoBaseColor() : this(new IntPtr(global::Module1.NewNativeObject("SoBaseColor")), SoNetBase.ConstructorCommand.CreateInstance) { }

        #region Static constructor
        /// <summary>
        /// The flag comes before NativeDerivedClassInit because that method throws when it is
        /// unset.
        /// </summary>
        static unsafe SoBaseColor() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
        #endregion
    }
}
