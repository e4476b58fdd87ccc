/*
 * Wraps a native annotation-text property node with three fields: font size hint, render/print
 * type and a raster-print flag. The static constructor sets classInitialized, forces SoNetBase's
 * static constructor to run, then calls the native class-init hook, and every constructor and
 * static method checks that flag first. The public constructor creates the native object by name
 * and passes its pointer on, and the pointer constructor then binds the field wrappers.
 */
using System;


namespace IXLAVIK.Inventor.Nodes {
    /// <summary>
    /// See Also
    /// 
    ///  Overview,  SoNode,  SoNodeKit,  SoSeparatorKit,  SoAnnotationKit,  SoAnnoText3Property
    /// </summary>
    //----------------------------------------------------------
    public unsafe partial class SoAnnoText3Property : SoNode {
        #region Nested Types
// BeginChmOmit
        public enum FontSizeHints {
            /// <summary>
            /// Members take the values 0 and 1 in declaration order, so reordering them changes
            /// their underlying values.
            /// </summary>
            ANNOTATION, FIT_VECTOR_TEXT
        }

        public enum RenderPrintTypes {
            RENDER3D_PRINT_VECTOR, RENDER3D_PRINT_RASTER, RENDER2D_PRINT_RASTER
        }
// EndChmOmit
        #endregion

        #region Custom Code


    
// BeginChmOmit
        new private IXLAVIK.Inventor.Fields.SoSFEnum<SoAnnoText3Property.FontSizeHints> m_fontSizeHint;

        /// <summary>
        /// Set only by the static constructor; the guards that throw while it is false catch code
        /// that runs before static initialization has finished.
        /// </summary>
        private static bool classInitialized = false;

        private IXLAVIK.Inventor.Fields.SoSFEnum<SoAnnoText3Property.RenderPrintTypes> m_renderPrintType;

        private IXLAVIK.Inventor.Fields.SoSFBool m_isCharOrientedRasterPrint;

        // BeginPropertyFields
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoAnnoText3Property.RenderPrintTypes> renderPrintType { 
			// Throws once the object is disposed; otherwise returns the wrapper made in
			// InitializeManagedFields, which stays null for instances built through the
			// ConstructorCommand-only constructor, since that path never calls it.
			get { 
				if (HasDispose) {
					throw new System.ObjectDisposedException("Object already disposed."); 
				}
				return m_renderPrintType;
			} 
		}
		public IXLAVIK.Inventor.Fields.SoSFBool isCharOrientedRasterPrint { 
			get { 
				if (HasDispose) {
					throw new System.ObjectDisposedException("Object already disposed."); 
				}
				return m_isCharOrientedRasterPrint;
			} 
		}
		new public IXLAVIK.Inventor.Fields.SoSFEnum<SoAnnoText3Property.FontSizeHints> fontSizeHint { 
			get { 
				if (HasDispose) {
					throw new System.ObjectDisposedException("Object already disposed."); 
				}
				return m_fontSizeHint;
			} 
		}
		// EndPropertyFields
// EndChmOmit
        // BeginCustomCode
        static private void NativeDerivedClassInit() {
            if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));


            // BeginNative
            {
                Module1.bppb();
            }
							// EndNative
        }
        
        protected internal SoAnnoText3Property(ConstructorCommand c) :
            base(c) {
            bool complete = false;
            try {
                if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));


                complete = true;
            } finally {
                if (!complete) Dispose(true);
            }
        }
        
        /// <summary>
        /// The c argument is ignored: the base always receives INTERNAL, and this constructor
        /// adopts obj as the native handle.
        /// </summary>
        protected internal SoAnnoText3Property(IntPtr obj, ConstructorCommand c) :
            base(ConstructorCommand.INTERNAL) {
            bool complete = false;
            try {
                if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));


                global::SoAnnoText3Property* tmpSoAnnoText3Property = (global::SoAnnoText3Property*)obj.ToPointer();
                System.IntPtr tmpPtr1 = new System.IntPtr(tmpSoAnnoText3Property);
                // The handle must be set before InitializeManagedFields, because every addField
                // call there reads UnmanagedHandle.
                SetUnmanagedHandle(tmpPtr1, true);
                InitializeManagedFields();
                complete = true;
            } finally {
                // Reached with complete still false when any step above throws; Dispose(true)
                // releases the partly built object while the exception keeps propagating.
                if (!complete) Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Each field is looked up on the native node by its name string, so the strings must
            // match the native field names exactly; this class's fields are bound before the base
            // class's.
            m_fontSizeHint = new IXLAVIK.Inventor.Fields.SoSFEnum<SoAnnoText3Property.FontSizeHints>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fontSizeHint")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_renderPrintType = new IXLAVIK.Inventor.Fields.SoSFEnum<SoAnnoText3Property.RenderPrintTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "renderPrintType")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_isCharOrientedRasterPrint = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isCharOrientedRasterPrint")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object by type name and hands its pointer to the pointer constructor
        /// with CreateInstance.
        /// </summary>
        public unsafe SoAnnoText3Property() : this(new IntPtr(global::Module1.NewNativeObject("SoAnnoText3Property")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        #region Methods

        //
        // set up the maximum font size in point
        //
        public static void SetMaxViewingFontSize(uint size) {
            if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));
            // The size goes to the native setter unchanged; no range check is made here.
            Module1.cupg(size);
           
        }
    

        //
        // get the maximum font size in point
        //
        public static uint GetMaxViewingFontSize() {
            if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));
            uint retVal = Module1.cuph();
            return retVal;
        }
    

        #endregion
        #region Static constructor
        /// <summary>
        /// classInitialized must be set before NativeDerivedClassInit, which throws while the flag
        /// is still false.
        /// </summary>
        static unsafe SoAnnoText3Property() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
        // EndCustomCode
        #endregion
    }
}
