namespace IXLAVIK.Inventor.VRMLnodes {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using System;
using System.ComponentModel;
    /// <summary>
    /// Level Of Detail node.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This node contains multiple versions (levels) of geometry and varies which one is displayed
    /// based on the distance from the camera.
    /// </para>
    /// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public partial class SoVRMLLOD : SoVRMLParent {
        /// <summary>
        /// The level, range and center fields back the public properties and are bound to the
        /// native node when the peer constructor runs.
        /// </summary>
        private SoMFNode m_level;
        private static bool classInitialized;
        private SoMFFloat m_range;
        private SoSFVec3f m_center;
        /// <summary>
        /// Range from center for levels.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Distances from the center at which the displayed level changes.
        /// </para>
        /// <para>
        /// Default value: empty.
        /// </para>
        /// </remarks>
        public SoMFFloat range {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_range;
            }
        }
        /// <summary>
        /// Center of node.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This value is used to determine the distance between the viewpoint and
        /// the node, in the local coordinate system.
        /// </para>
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
        /// Level geometry.
        /// </summary>
        public SoMFNode level {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_level;
            }
        }
        /// <summary>
        /// Can run only after classInitialized is set by the static constructor; any other call
        /// order throws before the native class registration.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (!classInitialized){
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.dwfl();
        }
        /// <summary>
        /// Internal bridge that exposes WhichToTraverse to other types in the assembly as a plain
        /// int.
        /// </summary>
        internal int CallWhichToTraverse(SoAction action) {
            int resultObject = ((int)(this.WhichToTraverse(action)));
            return resultObject;
        }

        protected virtual unsafe int WhichToTraverse(SoAction action)
        {
            var result = global::Module1.SoVRMLLOD_whichToTraverse((global::SoVRMLLOD*)UnmanagedHandle.ToPointer(), (global::SoAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer());
            GC.KeepAlive(action);
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        ///  Standard constructor.
        /// WARNING: it is reserved for managed internal purpose, normaly user shouldn't use it.
        /// </summary>
        protected internal SoVRMLLOD(SoNetBase.ConstructorCommand c) : 
                base(c) {
            // The finally block disposes the wrapper whenever the static-initialization check
            // fails, so a partially constructed node is never left behind.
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
        protected internal SoVRMLLOD(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.Disable) {
            bool constructorSucceeded = false;
            try {
                if (!classInitialized){
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                unsafe {global::SoVRMLLOD* tmpObj = ((global::SoVRMLLOD*)(obj.ToPointer()));
                // The handle must be set before InitializeManagedFields binds the field wrappers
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
        /// This method searches the levels for a specified node.
        /// </summary>
        /// <param name="level1">Node to find.</param>
        /// <returns>Index of the level.</returns>
        public unsafe int FindLevel(SoNode level1) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmplevel1 = SoNetBase.GetUnmanagedHandle(level1);
            // The index is returned exactly as the native call gives it; no managed check or
            // translation is made for a node that is absent.
            int retValue = Module1.epcc(((global::SoVRMLLOD*)(tmpthis.ToPointer())), ((global::SoNode*)(tmplevel1.ToPointer())));
            GC.KeepAlive(level1);
            return retValue;
        }
        /// <summary>
        /// This method returns the specified level.
        /// </summary>
        /// <param name="index">Level to return.</param>
        /// <returns>Specified level.</returns>
        /// <remarks>
        /// <para>
        /// The returned node is of base type SoNode. If there is no such level,
        /// the method returns null.
        /// </para>
        /// </remarks>
        public unsafe SoNode GetLevel(int index) {
            global::SoNode* tmpResult;
            System.IntPtr tmpthis = base.UnmanagedHandle;
            tmpResult = Module1.epcb(((global::SoVRMLLOD*)(tmpthis.ToPointer())), index);
            // A null native pointer means there is no level at that index, and it maps to a null
            // reference rather than to a wrapper.
            if ((tmpResult == null)) {
                return null;
            }
            // The result is resolved as SoNode, so callers cast it to a more specific node type
            // themselves.
            SoNode retVal = ((SoNode)(Runtime.GetManagedObjectFromUnmanaged(((System.IntPtr)(tmpResult)), typeof(SoNode))));
            return retVal;
        }
        /// <summary>
        /// This method inserts a node as a level at the specified position.
        /// </summary>
        /// <param name="level1">Node to insert.</param>
        /// <param name="newLevelIndex">Index for new node.</param>
        public unsafe void InsertLevel(SoNode level1, int newLevelIndex) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmplevel1 = SoNetBase.GetUnmanagedHandle(level1);
            Module1.epca(((global::SoVRMLLOD*)(tmpthis.ToPointer())), ((global::SoNode*)(tmplevel1.ToPointer())), newLevelIndex);
            // Keeps level1 alive across the native call; without it the collector could finalize
            // the wrapper while the native node is still being inserted.
            GC.KeepAlive(level1);
        }
        /// <summary>
        /// This method returns the number of levels in this node.
        /// </summary>
        /// <returns>Number of levels.</returns>
        public unsafe int GetNumLevels() {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            int retValue = Module1.epcd(((global::SoVRMLLOD*)(tmpthis.ToPointer())));
            return retValue;
        }
        /// <summary>
        /// This method adds a node as a level.
        /// </summary>
        /// <param name="level1">Node to add.</param>
        public unsafe void AddLevel(SoNode level1) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmplevel1 = SoNetBase.GetUnmanagedHandle(level1);
            Module1.epbz(((global::SoVRMLLOD*)(tmpthis.ToPointer())), ((global::SoNode*)(tmplevel1.ToPointer())));
            GC.KeepAlive(level1);
        }
        /// <summary>
        /// Static setup order: set the flag, run SoNetBase's static constructor, then register the
        /// native class, which requires the flag.
        /// </summary>
        static SoVRMLLOD() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        /// <summary>
        /// This method removes the first instance of a matching node. 
        /// </summary>
        /// <param name="level1">Node to remove.</param>
        public unsafe void RemoveLevel(SoNode level1) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmplevel1 = SoNetBase.GetUnmanagedHandle(level1);
            // This overload and the int overload call the same native entry point; the argument
            // type decides which native variant is used.
            Module1.epbu(((global::SoVRMLLOD*)(tmpthis.ToPointer())), ((global::SoNode*)(tmplevel1.ToPointer())));
            GC.KeepAlive(level1);
        }
        /// <summary>
        /// This method removes the node at the specified location.
        /// </summary>
        /// <param name="index">Node to remove.</param>
        public unsafe void RemoveLevel(int index) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            // No managed bounds check is made; the index is handed to the native side unchanged.
            Module1.epbu(((global::SoVRMLLOD*)(tmpthis.ToPointer())), index);
        }
        /// <summary>
        /// This method replaces the level at the specified position with a new node.
        /// </summary>
        /// <param name="index">Desired index of old node.</param>
        /// <param name="newLevel">New node.</param>
        public unsafe void ReplaceLevel(int index, SoNode newLevel) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmpnewLevel = SoNetBase.GetUnmanagedHandle(newLevel);
            Module1.epbv(((global::SoVRMLLOD*)(tmpthis.ToPointer())), index, ((global::SoNode*)(tmpnewLevel.ToPointer())));
            GC.KeepAlive(newLevel);
        }
        /// <summary>
        /// This method replaces an instance of a matching node with a new node.
        /// </summary>
        /// <param name="oldLevel">Node to match.</param>
        /// <param name="newLevel">New node.</param>
        public unsafe void ReplaceLevel(SoNode oldLevel, SoNode newLevel) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmpoldLevel = SoNetBase.GetUnmanagedHandle(oldLevel);
            System.IntPtr tmpnewLevel = SoNetBase.GetUnmanagedHandle(newLevel);
            Module1.epbv(((global::SoVRMLLOD*)(tmpthis.ToPointer())), ((global::SoNode*)(tmpoldLevel.ToPointer())), ((global::SoNode*)(tmpnewLevel.ToPointer())));
            // Both nodes must stay reachable until the native replace returns.
            GC.KeepAlive(oldLevel);
            GC.KeepAlive(newLevel);
        }
        /// <summary>
        /// This method removes all levels from this node.
        /// </summary>
        public unsafe void RemoveAllLevels() {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            // No managed-side check is made on the level count; an empty LOD is handed to the
            // native call as it is.
            Module1.epce(((global::SoVRMLLOD*)(tmpthis.ToPointer())));
        }
    }
}
