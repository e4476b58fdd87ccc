/*
 * Base wrapper for native transform manipulators. It is an SoTransform whose five transform fields
 * come from SoTransform's InitializeManagedFields, plus calls that put the manipulator into a
 * path, swap it back out, and get or set its dragger. Each call reads the native handles of this
 * object and its arguments, invokes one Module1 function, and turns any int result into bool, with
 * 0 as false and any other value as true. GC.KeepAlive then keeps each wrapper reachable until the
 * native call has returned. The protected ReadChildren and SetDragger each have an internal Call…
 * forwarder so that code in the same assembly can reach them.
 */
namespace IXLAVIK.Inventor.Manips
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using System.ComponentModel;
    using IXLAVIK.Inventor.Draggers;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Base class for transform nodes that contain a dragger.
    /// </summary>
    /// <remarks>
    /// <para>When the dragger is moved, the transform fields of the manipulator are updated.
    /// The actual dragger created is determined by the derived class.</para>
    /// </remarks>
    public partial class SoTransformManip : SoTransform
    {
        /// <summary>
        /// Raised by the static constructor. The constructors and TransferFieldValues throw while
        /// it is false.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cqpa();
        }
        
        /// <summary>
        /// This is the command-only constructor that derived manipulators chain to from their
        /// pointer constructors; it does no native work and attaches no handle.
        /// </summary>
        protected internal SoTransformManip(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                isComplete = true;
            }
            finally
            {
                // This disposes the object only when the flag check threw before isComplete was
                // set.
                if (!isComplete)
                {
                    this.Dispose(true);
                }
            }
        }
        
        protected internal unsafe SoTransformManip(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoTransformManip* native = (global::SoTransformManip*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
                this.SetUnmanagedHandle(value, true);
                // SoTransformManip declares no InitializeManagedFields, so this call binds to
                // SoTransform's, which wraps its five fields from the handle set just above.
                this.InitializeManagedFields();
                isComplete = true;
            }
            finally
            {
                if (!isComplete)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Static helper for subclasses. It looks up the native handles of from and to and passes
        /// them to Module1.ddiz in that order, with from first and to second.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected static unsafe void TransferFieldValues(IXLAVIK.Inventor.Nodes.SoTransform from, IXLAVIK.Inventor.Nodes.SoTransform to)
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            global::SoTransform* t__to1;
            System.IntPtr pInstance0;
            System.IntPtr pInstance1;
            pInstance0 = SoNetBase.GetUnmanagedHandle(from);
            pInstance1 = SoNetBase.GetUnmanagedHandle(to);
            // The handles are read before the native call, which is why both wrappers must outlive
            // it.
            t__to1 = ((global::SoTransform*)(pInstance1.ToPointer()));
            Module1.ddiz(((global::SoTransform*)(pInstance0.ToPointer())), t__to1);
            // Both wrappers stay reachable until after ddiz returns, so the collector cannot
            // reclaim them while their raw pointers are in use.
            System.GC.KeepAlive(from);
            System.GC.KeepAlive(to);
        }

        static SoTransformManip()
        {
            // The flag is raised first so that NativeDerivedClassInit, which checks it, does not
            // throw.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// Replaces the tail of the path with this manipulator.</summary>
        /// <param name="p">
        /// Path whose tail node is replaced</param>
        /// <returns>
        /// Returns TRUE if successful; FALSE, otherwise.
        /// </returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool ReplaceNode(SoPath p)
        {
            bool r;
            System.IntPtr pInstance;
            // The path's handle is taken before this object's handle; both are passed to
            // Module1.ddin.
            System.IntPtr t__p0 = SoNetBase.GetUnmanagedHandle(p);
            pInstance = this.UnmanagedHandle;
            int t__retval1;
            // The native result is an int: 0 gives false, and any other value, such as 1 or 5,
            // gives true.
            if ((Module1.ddin(((global::SoTransformManip*)(pInstance.ToPointer())), ((global::SoPath*)(t__p0.ToPointer()))) == 0))
            {
                t__retval1 = 0;
            }
            else
            {
                t__retval1 = 1;
            }
            r = t__retval1 != 0;
            // p and this are kept alive past the native call because only their raw pointers
            // reached ddin.
            System.GC.KeepAlive(p);
            System.GC.KeepAlive(this);
            return r;
        }
        
        /// <summary>
        /// Internal forwarder that calls the virtual ReadChildren, so an override in a subclass is
        /// the one that runs.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal bool CallReadChildren(SoInput @in)
        {
            return this.ReadChildren(@in);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        protected virtual unsafe bool ReadChildren(SoInput @in)
        {
            // The SoInput's handle is passed with this object's handle, and a native result of 0
            // becomes false while any other value becomes true.
            bool result = global::Module1.SoTransformManip_readChildren((global::SoTransformManip*)UnmanagedHandle.ToPointer(), (global::SoInput*)SoNetBase.GetUnmanagedHandle(@in).ToPointer()) != 0;
            System.GC.KeepAlive(@in);
            System.GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Returns the dragger node.
        /// </summary>
        /// <returns>
        /// The dragger node.
        /// </returns>
        public unsafe IXLAVIK.Inventor.Draggers.SoDragger GetDragger()
        {
            global::SoDragger* pInstance0;
            System.IntPtr pInstance;
            pInstance = this.UnmanagedHandle;
            // If ddim returns a null pointer, GetDragger returns null and creates no wrapper.
            pInstance0 = Module1.ddim(((global::SoTransformManip*)(pInstance.ToPointer())));
            IXLAVIK.Inventor.Draggers.SoDragger r;
            if ((pInstance0 == null))
            {
                System.GC.KeepAlive(this);
                return null;
            }
            // brxb receives the expected managed type along with the pointer. Its SoNetBase result
            // is then cast to SoDragger, and a result of another type would raise
            // InvalidCastException.
            SoNetBase t__retval1 = Module1.brxb(pInstance0, typeof(IXLAVIK.Inventor.Draggers.SoDragger));
            r = ((IXLAVIK.Inventor.Draggers.SoDragger)(t__retval1));
            System.GC.KeepAlive(this);
            return r;
        }
        
        /// <summary>
        /// Internal forwarder to the protected, non-virtual SetDragger.
        /// </summary>
        internal void CallSetDragger(IXLAVIK.Inventor.Draggers.SoDragger newDragger)
        {
            this.SetDragger(newDragger);
        }

        protected unsafe void SetDragger(IXLAVIK.Inventor.Draggers.SoDragger newDragger)
        {
            // Passes this object's handle and newDragger's handle straight to the native setter
            // and returns nothing.
            global::Module1.SoTransformManip_setDragger((global::SoTransformManip*)UnmanagedHandle.ToPointer(), (global::SoDragger*)SoNetBase.GetUnmanagedHandle(newDragger).ToPointer());
            System.GC.KeepAlive(newDragger);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Replaces the manipulator node by the node indicated by newOne and replaces
        /// the wrapped node by the child of newOne. 
        /// </summary>
        /// <returns>
        /// Returns TRUE if successful, FALSE if not.
        /// </returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool ReplaceManip(SoPath p, IXLAVIK.Inventor.Nodes.SoTransform newOne)
        {
            bool r;
            System.IntPtr pInstance;
            System.IntPtr t__p0 = SoNetBase.GetUnmanagedHandle(p);
            System.IntPtr t__newOne3 = SoNetBase.GetUnmanagedHandle(newOne);
            pInstance = this.UnmanagedHandle;
            int t__retval1;
            // The three handles go in the order this, p, newOne, and a native 0 gives false.
            if ((Module1.ddio(((global::SoTransformManip*)(pInstance.ToPointer())), ((global::SoPath*)(t__p0.ToPointer())), ((global::SoTransform*)(t__newOne3.ToPointer()))) == 0))
            {
                t__retval1 = 0;
            }
            else
            {
                t__retval1 = 1;
            }
            r = t__retval1 != 0;
            // All three wrappers are kept alive until ddio has returned.
            System.GC.KeepAlive(p);
            System.GC.KeepAlive(newOne);
            System.GC.KeepAlive(this);
            return r;
        }
    }
}
