namespace IXLAVIK.Inventor.VRMLnodes {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using System;
using System.ComponentModel;
    /// <summary>
    /// 2D circle (centered at origin).
    /// </summary>
    /// <remarks>
    /// <para>
    /// This node represents a two-dimensional circle in the XY plane.
    /// </para>
    /// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public partial class SoVRMLCircle2D : SoVRMLGeometry {
        /// <summary>
        /// The radius field backs the property and is bound when the managed fields are
        /// initialized.
        /// </summary>
        private static bool classInitialized;
        private SoSFFloat m_radius;
        /// <summary>
        /// Radius.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: 1.
        /// </para>
        /// </remarks>
        public SoSFFloat radius {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_radius;
            }
        }
        /// <summary>
        /// Guarded by classInitialized, which is set in the static constructor just before this
        /// call.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (!classInitialized){
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.dsne();
        }
        /// <summary>
        ///  Standard constructor.
        /// WARNING: it is reserved for managed internal purpose, normaly user shouldn't use it.
        /// </summary>
        protected internal SoVRMLCircle2D(SoNetBase.ConstructorCommand c) : 
                base(c) {
            // A failed initialization check disposes the circle wrapper in finally.
            bool constructorSucceeded = false;
            try {
                if (!classInitialized){
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                constructorSucceeded = true;
            }
            finally {
                if ((constructorSucceeded == false)){
                    Dispose(true);
                }
            }
        }
        /// <summary>
        /// Internal constructor, used to link this managed object to its native peer.
        /// WARNING: it is reserved for internal purpose, normaly user shouldn't use it.
        /// </summary>
        protected internal SoVRMLCircle2D(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.Disable) {
            bool constructorSucceeded = false;
            try {
                if (!classInitialized){
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                unsafe {global::SoVRMLCircle2D* tmpObj = ((global::SoVRMLCircle2D*)(obj.ToPointer()));
                // The handle has to be set before InitializeManagedFields binds the radius field.
                this.SetUnmanagedHandle(new System.IntPtr(tmpObj), true);
                this.InitializeManagedFields();
                }
                constructorSucceeded = true;
            }
            finally {
                if ((constructorSucceeded == false)){
                    Dispose(true);
                }
            }
        }
        /// <summary>
        /// The flag is set before NativeDerivedClassInit, which throws without it; SoNetBase's
        /// static constructor runs first.
        /// </summary>
        static SoVRMLCircle2D() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
