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
    /// Static and cache-enabled group node.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Grouping node whose contents can be cached and culled for rendering,
    /// bounding box computations and picking.
    /// </para>
    /// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public partial class SoVRMLStaticGroup : SoGroup {
        /// <summary>
        /// The four caching and culling fields are enum fields over Cachings, whose native values
        /// are OFF=0, ON=1 and AUTO=2.
        /// </summary>
        private SoSFEnum<SoVRMLStaticGroup.Cachings> m_pickCulling;
        private SoSFEnum<SoVRMLStaticGroup.Cachings> m_renderCulling;
        private static bool classInitialized;
        private SoSFInt32 m_renderUnitId;
        private SoSFEnum<SoVRMLStaticGroup.Cachings> m_boundingBoxCaching;
        private SoSFVec3f m_bboxCenter;
        private SoMFNode m_children;
        private SoSFEnum<SoVRMLStaticGroup.Cachings> m_renderCaching;
        private SoSFVec3f m_bboxSize;
        /// <summary>
        /// Children nodes.
        /// </summary>
        public SoMFNode children {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_children;
            }
        }
        /// <summary>
        /// Center of the bounding box of the static content.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: (0 0 0).
        /// </para>
        /// </remarks>
        public SoSFVec3f bboxCenter {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_bboxCenter;
            }
        }
        /// <summary>
        /// Size of the bounding box of the static content.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: (-1 -1 -1).
        /// </para>
        /// </remarks>
        public SoSFVec3f bboxSize {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_bboxSize;
            }
        }
        /// <summary>
        /// Caching of the node for rendering.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: SoVRMLStaticGroup::AUTO.
        /// </para>
        /// </remarks>
        public SoSFEnum<SoVRMLStaticGroup.Cachings> renderCaching {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_renderCaching;
            }
        }
        /// <summary>
        /// Caching of the node for bounding box computations.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: SoVRMLStaticGroup::AUTO.
        /// </para>
        /// </remarks>
        public SoSFEnum<SoVRMLStaticGroup.Cachings> boundingBoxCaching {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_boundingBoxCaching;
            }
        }
        /// <summary>
        /// Culling of the node for rendering.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: SoVRMLStaticGroup::AUTO.
        /// </para>
        /// </remarks>
        public SoSFEnum<SoVRMLStaticGroup.Cachings> renderCulling {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_renderCulling;
            }
        }
        /// <summary>
        /// Culling of the node for ray picking.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: SoVRMLStaticGroup::AUTO.
        /// </para>
        /// </remarks>
        public SoSFEnum<SoVRMLStaticGroup.Cachings> pickCulling {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_pickCulling;
            }
        }
        /// <summary>
        /// Render unit identifier.
        /// </summary>
        public SoSFInt32 renderUnitId {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_renderUnitId;
            }
        }
        /// <summary>
        /// Requires classInitialized, which the static constructor sets just before this call;
        /// otherwise it throws.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (!classInitialized){
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.dzez();
        }
        /// <summary>
        /// The bool result is marshaled as a single byte for the native caller.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        internal bool CallCullTest(SoGLRenderAction action, out int cullResults) {
            bool resultObject = ((bool)(this.CullTest(action, out cullResults)));
            return resultObject;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool CullTest(SoGLRenderAction action, out int cullResults)
        {
            int cullResultsValue;
            bool result = global::Module1.SoVRMLStaticGroup_cullTest((global::SoVRMLStaticGroup*)UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), &cullResultsValue) != 0;
            cullResults = cullResultsValue;
            GC.KeepAlive(action);
            GC.KeepAlive(this);
            return result;
        }
        /// Internal constructor, used to link this managed object to its native peer.
        /// WARNING: it is reserved for internal purpose, normaly user shouldn't use it.
        protected internal SoVRMLStaticGroup(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.Disable) {
            bool constructorSucceeded = false;
            try {
                if (!classInitialized){
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                unsafe {global::SoVRMLStaticGroup* tmpObj = ((global::SoVRMLStaticGroup*)(obj.ToPointer()));
                // The handle must be attached before InitializeManagedFields so that the children
                // and caching fields bind to this native node.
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
        protected internal SoVRMLStaticGroup(SoNetBase.ConstructorCommand c) : 
                base(c) {
            // The finally block disposes the wrapper when the initialization check fails.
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
        /// Static setup order: flag, then SoNetBase's static constructor, then native class
        /// registration.
        /// </summary>
        static SoVRMLStaticGroup() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        /// <summary>
        /// This method allows you to specify the number of gl render caches that will be used for
        /// static groups.
        /// </summary>
        /// <param name="howMany">Number of render caches.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Obsolete("See documentation for more details")]
        public static unsafe void SetNumRenderCaches(int howMany) {
            if (!classInitialized){
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.epoq(howMany);
        }
        /// <summary>
        /// This method returns the current number of render caches.
        /// </summary>
        /// <returns>Number of render caches.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Obsolete("See documentation for more details")]
        public static unsafe int GetNumRenderCaches() {
            if (!classInitialized){
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Reads the process-wide render cache count from the native side.
            int retValue = Module1.epor();
            return retValue;
        }
        /// <summary>
        /// Caching and culling modes.
        /// </summary>
        public enum Cachings : int {
            
            /// <summary>
            /// The contents are not cached.
            /// </summary>
            OFF = 0,
            
            /// <summary>
            /// The contents are cached.
            /// </summary>
            ON = 1,
            
            /// <summary>
            /// The static group decides whether to cache its contents.
            /// </summary>
            AUTO = 2,
        }
    }
}
