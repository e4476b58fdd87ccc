namespace IXLAVIK.Inventor.VRMLnodes {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using System;
using System.ComponentModel;
    /// <summary>
    /// Box.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This node represents a box.
    /// </para>
    /// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public partial class SoVRMLBox : SoVRMLGeometry {
        /// <summary>
        /// The size and solid fields back the properties and are bound to the native box when the
        /// managed fields are initialized.
        /// </summary>
        private static bool classInitialized;
        private SoSFBool m_solid;
        private SoSFVec3f m_size;
        /// <summary>
        /// Size of the box.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Must be greater than 0.
        /// Default value: (2 2 2).
        /// The size values are defined with respect to the transformed coordinate system.
        /// </para>
        /// </remarks>
        public SoSFVec3f size {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_size;
            }
        }
        /// <summary>
        /// Solid display hint.
        /// </summary>
        /// <remarks>
        /// <para>
        /// If TRUE, only the outside of the box will be displayed.
        /// If FALSE, both sides will be displayed.
        /// Default value: TRUE.
        /// </para>
        /// </remarks>
        public SoSFBool solid {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_solid;
            }
        }
        /// <summary>
        /// Throws unless the static constructor has already set classInitialized, then registers
        /// the native class.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (!classInitialized){
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.dsjw();
        }
        /// Internal constructor, used to link this managed object to its native peer.
        /// WARNING: it is reserved for internal purpose, normaly user shouldn't use it.
        protected internal SoVRMLBox(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.Disable) {
            bool constructorSucceeded = false;
            try {
                if (!classInitialized){
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                unsafe {global::SoVRMLBox* tmpObj = ((global::SoVRMLBox*)(obj.ToPointer()));
                // The handle is set before InitializeManagedFields so that size and solid bind to
                // this node.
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
        ///  Standard constructor.
        /// WARNING: it is reserved for managed internal purpose, normaly user shouldn't use it.
        /// </summary>
        protected internal SoVRMLBox(SoNetBase.ConstructorCommand c) : 
                base(c) {
            // The finally block disposes the box wrapper when the initialization check throws.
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
        /// Static setup order: flag, SoNetBase's static constructor, then native class
        /// registration.
        /// </summary>
        static SoVRMLBox() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
