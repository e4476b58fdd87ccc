/*
 * Managed face of a native cache of primitive counts. Instance methods store five counts and read
 * back flags about them, while the two static setters act on an SoState instead of a cache
 * instance. Booleans cross the boundary as integers: false goes in as 0 and true as 1, and any
 * nonzero result coming out reads as true. As elsewhere, GC.KeepAlive holds each passed object
 * until its native call returns.
 */
namespace IXLAVIK.Inventor.Caches {
using System;

using IXLAVIK.Inventor.Misc;

    public class SoPrimitiveCountCache : SoCache {
        /// <summary>
        /// Adopts a native pointer; if setting the handle or InitializeManagedFields throws, the
        /// flag is still false and the finally block disposes the wrapper.
        /// </summary>
        protected internal unsafe SoPrimitiveCountCache(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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
        
        protected internal SoPrimitiveCountCache(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
         : base(c) {
        }
        /// <summary>
        /// The native call takes an integer, so the flag is converted to 1 for true and 0 for false
        /// first.
        /// </summary>
        public unsafe void SetCount3DTextAsTriangles(System.Boolean treatAsTris) {
            System.Int32 _p;
            if (!treatAsTris) {
                _p = 0;
            }
            else {
                _p = 1;
            }
            System.Int32 a = _p;
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            Module1.dapp(( global::SoPrimitiveCountCache*)_r.ToPointer(), a);
            
            System.GC.KeepAlive(this);
        }
        
        public unsafe System.Boolean Was3DTextCountedAsTriangles() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.dapo(( global::SoPrimitiveCountCache*)_r.ToPointer());
            bool b = (0 != _y);
            
            System.GC.KeepAlive(this);
            return b;
        }
        
        public unsafe System.Boolean IsApproximateCount() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.dapq(( global::SoPrimitiveCountCache*)_r.ToPointer());
            bool b = (0 != _y);
            
            System.GC.KeepAlive(this);
            return b;
        }
        /// <summary>
        /// Static and state-based, it needs no cache instance, so it forces the SoNetBase static
        /// constructor to run before looking up the state's handle.
        /// </summary>
        public static unsafe void SetIsApproximated(SoState state) {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            System.IntPtr _r;
            _r = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            Module1.dapv(( global::SoState*)_r.ToPointer());
            
            System.GC.KeepAlive(state);
        }
        /// <summary>
        /// Same pattern as SetIsApproximated, with no flag argument; only the state's handle
        /// reaches Module1.dapu.
        /// </summary>
        public static unsafe void SetContains3DText(SoState state) {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            System.IntPtr _r;
            _r = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            Module1.dapu(( global::SoState*)_r.ToPointer());
            
            System.GC.KeepAlive(state);
        }
        /// <summary>
        /// The five counts go to the native side exactly as given; nothing on the managed side
        /// checks them for negatives or overflow.
        /// </summary>
        public unsafe void Set(System.Int32 numTriangles, System.Int32 numLines, System.Int32 numPoints, System.Int32 numText, System.Int32 numImage) {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            Module1.daps(( global::SoPrimitiveCountCache*)_r.ToPointer(), numTriangles, numLines, numPoints, numText, numImage);
            
            System.GC.KeepAlive(this);
        }
        
        public unsafe System.Boolean Contains3DText() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.dapn(( global::SoPrimitiveCountCache*)_r.ToPointer());
            bool b = (0 != _y);
            
            System.GC.KeepAlive(this);
            return b;
        }
    }
}
