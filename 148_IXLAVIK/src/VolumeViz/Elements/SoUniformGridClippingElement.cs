/*
 * Exposes a native accumulated state element that holds uniform-grid clipping nodes. The static
 * Get and Set methods reduce an SoState, and for Set a node, to native pointers and hand them to
 * Module1 functions; Get then turns the native array it gets back into a list of managed
 * SoUniformGridClipping wrappers. The static constructor sets classInitialized, runs SoNetBase's
 * static constructor and then calls NativeDerivedClassInit, and every constructor and static entry
 * point checks classInitialized before doing anything native. SetElt forwards a node to this
 * element's native object, and CallSetElt lets code in the assembly reach that protected virtual.
 */
namespace IXLAVIK.VolumeViz.Elements
{
    public partial class SoUniformGridClippingElement : global::IXLAVIK.Inventor.Elements.SoAccumulatedElement
    {
        /// <summary>
        /// Set to true as the static constructor's first step, and checked by each entry point
        /// before any native call.
        /// </summary>
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            // The flag must already be true here, which is why the static constructor assigns it
            // before calling this method.
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            Module1.mwf();
        }

        protected internal unsafe SoUniformGridClippingElement(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR)
        {

            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            // Adopts an existing native object: the pointer is only retyped and stored, so the
            // base constructor is told to skip creating one of its own.
            var nativePtr = (global::SoUniformGridClippingElement*) obj;
            var returnValue = new global::System.IntPtr(nativePtr);

            SetUnmanagedHandle(returnValue);
            InitializeManagedFields();
        }

        protected internal SoUniformGridClippingElement(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
        }

        /// <summary>
        /// Stores the node in this element; the element keeps it on its native side.
        /// </summary>
        protected virtual unsafe void SetElt(global::IXLAVIK.Inventor.Nodes.SoNode node)
        {
          // Both wrappers are reduced to raw native pointers, and KeepAlive below keeps this
          // wrapper reachable until the native call has returned.
          global::Module1.SoUniformGridClippingElement_setElt(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node).ToPointer());
          System.GC.KeepAlive(this);
        }

        internal void CallSetElt(global::IXLAVIK.Inventor.Nodes.SoNode node)
        {
            // This internal entry dispatches through the protected virtual, so an override of
            // SetElt runs.
            this.SetElt(node);
        }

        static SoUniformGridClippingElement()
        {
            classInitialized = true;

            // Forces SoNetBase's static setup to finish before this class's native init runs.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);

            NativeDerivedClassInit();
        }

        public static unsafe global::System.Collections.Generic.IList<global::IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping> Get(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            var __ptr_0 = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // Example: if rhg reports 3 entries, the list gets capacity 3 and indices 0, 1 and 2
            // are read, each through rhf. A count of 0 skips the loop and returns an empty list.
            var __arr_0 = Module1.ria((global::SoState*)__ptr_0.ToPointer());
            var __size_0 = Module1.rhg(__arr_0);
            // The ulong count is cast to int, which is unchecked by default, so a count past
            // int.MaxValue turns negative and the List constructor throws
            // ArgumentOutOfRangeException.
            var __retVal = new global::System.Collections.Generic.List<global::IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping>((int)__size_0);
            for (ulong __i_0 = 0; __i_0 < __size_0; __i_0++)
            {
                var __ptr_1 = Module1.rhf(__arr_0, __i_0);
                // Each entry is read as a 64-bit value and handed to mwr with the target type; the
                // explicit cast throws InvalidCastException if mwr returns an object of another
                // type.
                var __item = (global::IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping)(Module1.mwr(*((global::System.Int64*)__ptr_1), typeof(global::IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping)));
                __retVal.Add(__item);
            }
            
            // Keeps state reachable until the native array has been read in full.
            global::System.GC.KeepAlive(state);
            return __retVal;
        }

        public static unsafe void Set(global::IXLAVIK.Inventor.Misc.SoState state, global::IXLAVIK.Inventor.Nodes.SoNode node)
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            var __ptr_0 = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            var __ptr_1 = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
            // Only native pointers cross to rhx, and both wrappers are kept alive until it
            // returns.
            Module1.rhx((global::SoState*)__ptr_0.ToPointer(), (global::SoNode*)__ptr_1.ToPointer());
            
            global::System.GC.KeepAlive(state);
            global::System.GC.KeepAlive(node);
        }

        [global::System.Obsolete("")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static new int GetClassStackIndex()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            // The native result is narrowed to int before it is returned.
            var __retVal = Module1.rhw();
            return (int) __retVal;
        }

    }
}
