using System;

namespace IXLAVIK.Inventor.Nodekits {
    /// <summary>
    /// This nodekit is used to define a camera.
    /// 
    /// 
    /// The nodekit consists of the camera type and a separator kit.
    /// 
    /// See Also
    /// 
    ///  Overview,  SoNodeKit,  SoSeparatorKit,  SoAnnotationKit,  SoLightKit,  SoSelectionKit,  SoShapeKit
    /// </summary>
    //----------------------------------------------------------
    public unsafe partial class SoCameraKit : SoBaseKit {
        #region Custom Code
        /// <summary>
        /// Delegates entirely to SoBaseKit, which performs the initialization check.
        /// </summary>
        protected internal SoCameraKit(ConstructorCommand c) :
            base(c) {
        }
        
        /// <summary>
        /// Adopts an existing native camera kit. The handle is attached before field setup, and any
        /// failure disposes the wrapper.
        /// </summary>
        protected internal SoCameraKit(IntPtr obj, ConstructorCommand c) :
            base(ConstructorCommand.INTERNAL) {
            bool complete=false;
            try {
                global::SoCameraKit *tmp = (global::SoCameraKit *)obj.ToPointer();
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

            // SoNetBase has to be initialized before the native catalog is queried, because a
            // static call can come before any instance exists.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // A null catalog pointer yields null; a valid one is wrapped through GetInstance.
            global::SoNodekitCatalog* pTmp = Module1.cvio();
            return pTmp == null ? null :
SoNetBase.GetInstance<SoNodekitCatalog>(new IntPtr(pTmp));
        }
        // EndCustomCode
        #endregion
    }
}
