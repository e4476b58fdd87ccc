namespace IXLAVIK.Inventor.VRMLnodes {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using System;
using System.ComponentModel;
    /// <summary>
    /// Transform node.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Grouping node that applies a translation, rotation, scale, scale orientation
    /// and center of transformation to its children.
    /// </para>
    /// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public partial class SoVRMLTransform : SoVRMLGroup {
        /// <summary>
        /// Fields are exposed through getters that refuse access once the wrapper is disposed, so a
        /// stale wrapper fails with ObjectDisposedException instead of handing out a field tied to
        /// a released native node.
        /// </summary>
        private SoSFRotation m_scaleOrientation;
        private SoSFVec3f m_center;
        private static bool classInitialized;
        private SoSFVec3f m_translation;
        private SoSFRotation m_rotation;
        private SoSFVec3f m_scale;
        /// <summary>
        /// Translation.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: "0 0 0".
        /// </para>
        /// </remarks>
        public SoSFVec3f translation {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_translation;
            }
        }
        /// <summary>
        /// Orientation.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: "0 0 1 0" (i.e. no rotation).
        /// </para>
        /// </remarks>
        public SoSFRotation rotation {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_rotation;
            }
        }
        /// <summary>
        /// Scale along three axes.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: "1 1 1".
        /// </para>
        /// </remarks>
        public SoSFVec3f scale {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_scale;
            }
        }
        /// <summary>
        /// Unit axis rotation for scale.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: "0 0 1 0" (i.e. no rotation).
        /// </para>
        /// </remarks>
        public SoSFRotation scaleOrientation {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_scaleOrientation;
            }
        }
        /// <summary>
        /// Center of transformation.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: (0 0 0).
        /// </para>
        /// </remarks>
        public SoSFVec3f center {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_center;
            }
        }
        /// <summary>
        /// Runs only from the static constructor, after classInitialized is set; the guard turns
        /// any other call order into an exception before the native class registration is reached.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (!classInitialized){
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.eaav();
        }
        /// <summary>
        ///  Standard constructor.
        /// WARNING: it is reserved for managed internal purpose, normaly user shouldn't use it.
        /// </summary>
        protected internal SoVRMLTransform(SoNetBase.ConstructorCommand c) : 
                base(c) {
            // If the initialization check throws, the finally block disposes the half-built
            // wrapper so that no partially constructed object stays alive.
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
        /// Internal constructor, used to link this managed object to its native peer.
        /// WARNING: it is reserved for internal purpose, normaly user shouldn't use it.
        protected internal SoVRMLTransform(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.Disable) {
            bool constructorSucceeded = false;
            try {
                if (!classInitialized){
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                unsafe {global::SoVRMLTransform* tmpObj = ((global::SoVRMLTransform*)(obj.ToPointer()));
                // The handle has to be attached before InitializeManagedFields, because the field
                // wrappers are bound to the native node behind it.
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
        /// classInitialized is set first because NativeDerivedClassInit checks it; SoNetBase's
        /// static constructor is forced to run before the native class registration.
        /// </summary>
        static SoVRMLTransform() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        /// <summary>
        /// This method combines the transformation of the given node, applied on the left, with this node.
        /// </summary>
        /// <param name="nodeOnLeft">Node on the left.</param>
        public unsafe void CombineLeft(SoVRMLTransform nodeOnLeft) {
            // Both handles are read before the native call; a null node is passed on as whatever
            // handle GetUnmanagedHandle returns for it.
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmpnodeOnLeft = SoNetBase.GetUnmanagedHandle(nodeOnLeft);
            Module1.eptc(((global::SoVRMLTransform*)(tmpthis.ToPointer())), ((global::SoVRMLTransform*)(tmpnodeOnLeft.ToPointer())));
            // Keeps the managed argument reachable until the native call returns, so its finalizer
            // cannot release the native node while that node is still in use.
            GC.KeepAlive(nodeOnLeft);
        }
        /// <summary>
        /// This method combines the transformation of the given node, applied on the right, with this node.
        /// </summary>
        /// <param name="nodeOnRight">Node on the right.</param>
        public unsafe void CombineRight(SoVRMLTransform nodeOnRight) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmpnodeOnRight = SoNetBase.GetUnmanagedHandle(nodeOnRight);
            Module1.eptd(((global::SoVRMLTransform*)(tmpthis.ToPointer())), ((global::SoVRMLTransform*)(tmpnodeOnRight.ToPointer())));
            GC.KeepAlive(nodeOnRight);
        }
    }
}
