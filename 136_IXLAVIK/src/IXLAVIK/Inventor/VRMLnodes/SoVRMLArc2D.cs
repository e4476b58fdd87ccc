namespace IXLAVIK.Inventor.VRMLnodes {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using System;
using System.ComponentModel;
    /// <summary>
    /// 2D arc.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This node represents a 2D arc in the XY plane, defined by a radius
    /// and a start and an end angle.
    /// </para>
    /// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public partial class SoVRMLArc2D : SoVRMLGeometry {
        /// <summary>
        /// The start angle, end angle and radius back the properties and are bound when the managed
        /// fields are initialized.
        /// </summary>
        private SoSFFloat m_startAngle;
        private static bool classInitialized;
        private SoSFFloat m_endAngle;
        private SoSFFloat m_radius;
        /// <summary>
        /// End angle.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: pi/2.
        /// </para>
        /// </remarks>
        public SoSFFloat endAngle {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_endAngle;
            }
        }
        /// <summary>
        /// Radius of the arc.
        /// </summary>
        public SoSFFloat radius {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_radius;
            }
        }
        /// <summary>
        /// Start angle.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: 0.
        /// </para>
        /// </remarks>
        public SoSFFloat startAngle {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_startAngle;
            }
        }
        /// <summary>
        /// Only valid after the static constructor has set classInitialized; otherwise it throws
        /// before the native class registration.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (!classInitialized){
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.drus();
        }
        /// <summary>
        ///  Standard constructor.
        /// WARNING: it is reserved for managed internal purpose, normaly user shouldn't use it.
        /// </summary>
        protected internal SoVRMLArc2D(SoNetBase.ConstructorCommand c) : 
                base(c) {
            // A failed initialization check triggers Dispose in finally, so a partially built arc
            // is not left alive.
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
        protected internal SoVRMLArc2D(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.Disable) {
            bool constructorSucceeded = false;
            try {
                if (!classInitialized){
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                unsafe {global::SoVRMLArc2D* tmpObj = ((global::SoVRMLArc2D*)(obj.ToPointer()));
                // The handle must exist before InitializeManagedFields binds the angle and radius
                // fields.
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
        /// The flag is set first because NativeDerivedClassInit checks it; SoNetBase's static
        /// constructor is forced to run beforehand.
        /// </summary>
        static SoVRMLArc2D() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
