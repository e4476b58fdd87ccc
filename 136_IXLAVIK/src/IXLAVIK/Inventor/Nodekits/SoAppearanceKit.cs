using System;

namespace IXLAVIK.Inventor.Nodekits {
    /// <summary>
    /// This nodekit is used to set appearance values for treatment of subsequent shapes or nodekit
    /// appearance.
    /// 
    /// 
    /// The nodekit consists of an <B>IXLAVIK</B> node (SoMaterial) and five <B>IXLAVIK</B> nodekits:
    /// 
    /// SoDrawStyle,  SoLightModel,  SoShapeHints,  SoBaseColor, and  SoTexture2.
    /// 
    /// See Also
    /// 
    ///  Overview,  SoNodeKit,  SoSeparatorKit,  SoAnnotationKit,  SoLightKit,  SoSelectionKit,  SoShapeKit,  SoBaseColor,
    ///  SoDepthBuffer,  SoDrawStyle,  SoFont,  SoLightModel,  SoMaterial,  SoPolygonOffset,  SoShapeHints,  SoTexture2,
    ///  SoTexture2Transform
    /// </summary>
    //----------------------------------------------------------
    public unsafe partial class SoAppearanceKit : SoBaseKit {
        #region Custom Code
        /// <summary>
        /// Adds nothing to the base constructor; the base checks class initialization.
        /// </summary>
        protected internal SoAppearanceKit(ConstructorCommand c) :
            base(c) {
        }
        
        /// <summary>
        /// Binds an existing native kit without checking a class flag of its own; if setup fails,
        /// the wrapper is disposed.
        /// </summary>
        protected internal SoAppearanceKit(IntPtr obj, ConstructorCommand c) :
            base(ConstructorCommand.INTERNAL) {
            bool complete=false;
            try {
                global::SoAppearanceKit *tmp = (global::SoAppearanceKit *)obj.ToPointer();
                IntPtr tmpPtr1 = new System.IntPtr(tmp);
                SetUnmanagedHandle(tmpPtr1, true);
                InitializeManagedFields();
                complete = true;
            }
            finally {
                if (!complete) Dispose(true);
            }
        }
        
        //
        // returns the nodekit node type
        // internal catalog for this type
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {

            // Forces SoNetBase initialization first, since this static method can be the first use
            // of the type.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // A null native pointer returns null; otherwise GetInstance wraps the pointer.
            global::SoNodekitCatalog* pTmp = Module1.cuqw();
            return pTmp == null ? null :
SoNetBase.GetInstance<SoNodekitCatalog>(new IntPtr(pTmp));
        }
        // EndCustomCode
        #endregion
    }
}
