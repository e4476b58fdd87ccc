namespace IXLAVIK.Inventor.VRMLnodes {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

    /// <summary>
    /// The Base class for all VRML geometry nodes.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public abstract partial class SoVRMLGeometry : SoShape {
        private static bool classInitialized;
        /// <summary>
        /// A pinned GCHandle that must be freed on dispose, or the object it references is never
        /// collected.
        /// </summary>
        private GCHandle m_setupForTexture_action_StrongReference;
        private SoSFNode m_metadata;
        /// <summary>
        /// Node that contains meta-data about this node.
        /// </summary>
        public SoSFNode metadata {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_metadata;
            }
        }
        private static void NativeDerivedClassInit() {
            if (!classInitialized){
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.dusq();
        }
        /// <summary>
        /// Dispose managed resources.
        /// WARNING: it is reserved for managed internal purpose, normaly user shouldn't use it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAsAttribute(UnmanagedType.U1)] bool disposingManaged) {
            // Managed disposal is refused while the object is still referenced, so a shared node
            // is not torn down under other users.
            if ((disposingManaged && (this.IsDisposable == false))) {
                throw new IllegalObjectStateException("Object still referenced.");
            }
            // The handle is freed only once, before the base marks the object disposed, and only
            // when it was actually allocated.
            if (((this.HasDispose == false) 
                        && m_setupForTexture_action_StrongReference.IsAllocated)) {
                m_setupForTexture_action_StrongReference.Free();
            }
            // The base dispose runs last, after the strong reference has been released.
            base.DisposeInternal(disposingManaged);
        }
        /// <summary>
        /// This method is erroneousnly public. It would be moved into protected section in future release. Please check the use of this method with the new visibilty..
        /// </summary>
        /// <param name="action">The render action.</param>
        /// <returns>Whether the shape should be rendered.</returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Obsolete("Method is erroneousnly public. It would be moved into protected section in future release. Please check the use of this method with the new visibilty.")]
        public bool ShouldGLRender(SoGLRenderAction action) {
            // Forwards to the two-argument overload with false as the second argument.
            bool resultObject = ((bool)(this.ShouldGLRender(action, false)));
            return resultObject;
        }
        /// Internal constructor, used to link this managed object to its native peer.
        /// WARNING: it is reserved for internal purpose, normaly user shouldn't use it.
        protected internal SoVRMLGeometry(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.Disable) {
            bool constructorSucceeded = false;
            try {
                if (!classInitialized){
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                unsafe {global::SoVRMLGeometry* tmpObj = ((global::SoVRMLGeometry*)(obj.ToPointer()));
                // The handle has to be set before InitializeManagedFields so that metadata binds
                // to the native node.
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
        protected internal SoVRMLGeometry(SoNetBase.ConstructorCommand c) : 
                base(c) {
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
        /// The flag is set before NativeDerivedClassInit, which checks it; SoNetBase's static
        /// constructor runs before the native class registration.
        /// </summary>
        static SoVRMLGeometry() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        /// <summary>
        /// Check the shape's transparency.
        /// </summary>
        /// <returns>True if the shape is transparent, false otherwise.</returns>
        /// <remarks>
        /// <para>
        /// This method returns whether the shape is transparent or not.
        /// </para>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool IsTransparent() {
            bool retVal = false;
            System.IntPtr tmpthis = base.UnmanagedHandle;
            int tmpRetVal;
            // Any nonzero native result counts as transparent; only 0 maps to false.
            if ((Module1.eovm(((global::SoVRMLGeometry*)(tmpthis.ToPointer()))) == 0)) {
                tmpRetVal = 0;
            }
            else  {
                tmpRetVal = 1;
            }
            retVal = (tmpRetVal != 0);
            return retVal;
        }
    }
}
