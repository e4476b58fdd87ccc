/*
 * Managed wrapper over a native cache that records elements, can be invalidated, and reports an
 * invalid element for a given SoState. Each method passes the native handles of itself and its
 * argument to a Module1 routine. The two lookup methods turn a null native result into a null
 * return and otherwise wrap the pointer as an SoElement through Module1.dnve. The cache classes in
 * this namespace derive from it and repeat its constructor pattern.
 */
namespace IXLAVIK.Inventor.Caches {
using System;

using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;

    public class SoCache : SoBaseContextCache {
        /// <summary>
        /// Adopts an existing native pointer. The flag becomes true only after SetUnmanagedHandle
        /// and InitializeManagedFields both succeed, so the finally block disposes the wrapper
        /// whenever either of them throws.
        /// </summary>
        protected internal unsafe SoCache(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
         : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Constructed) {
            bool shouldDisposeOnError = false;
            try {
                {
                    void* _obj = obj.ToPointer();
                    System.IntPtr _m = new System.IntPtr(_obj);
                    this.SetUnmanagedHandle(_m, true);
                }
                this.InitializeManagedFields();
                shouldDisposeOnError = true;
            }
            finally {
                if ((!shouldDisposeOnError)) {
                    this.Dispose(true);
                }
            }
        }
        protected internal SoCache(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
         : base(c) {
        }
        public unsafe void AddElement(SoElement elt) {
            System.IntPtr a = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(elt);
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            Module1.cvbv(( global::SoCache*)_r.ToPointer(), ( global::SoElement*)a.ToPointer());
            
            System.GC.KeepAlive(this);
        }
        
        public unsafe void Invalidate() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            Module1.cvbt(( global::SoCache*)_r.ToPointer());
            
            System.GC.KeepAlive(this);
        }
        
        public unsafe SoElement GetInvalidElement(SoState state) {
            System.IntPtr a = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.cvbw(( global::SoCache*)_r.ToPointer(), ( global::SoState*)a.ToPointer());
            // A null native result means no element is reported, so null is returned without
            // wrapping; GC.KeepAlive still runs on this early path.
            if ((_y == null)) {
                System.GC.KeepAlive(this);
                return null;
            }
            System.Type b = typeof(SoElement);
            IXLAVIK.Inventor.SoNetBase _c = Module1.dnve(_y, b);
            
            System.GC.KeepAlive(this);
            return ((SoElement)(_c));
        }
        
        public unsafe SoElement GetCachedInvalidElement(SoState state) {
            System.IntPtr a = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            // Same shape as GetInvalidElement but asks Module1.cvbx, so both lookups share the
            // null check and the SoElement wrapping.
            var _y = Module1.cvbx(( global::SoCache*)_r.ToPointer(), ( global::SoState*)a.ToPointer());
            if ((_y == null)) {
                System.GC.KeepAlive(this);
                return null;
            }
            System.Type b = typeof(SoElement);
            IXLAVIK.Inventor.SoNetBase _c = Module1.dnve(_y, b);
            
            System.GC.KeepAlive(this);
            return ((SoElement)(_c));
        }
    }
}
