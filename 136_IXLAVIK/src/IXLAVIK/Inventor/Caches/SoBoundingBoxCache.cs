/*
 * Exposes a native bounding-box cache to managed code: each instance method reads the wrapped
 * native object through its UnmanagedHandle, while the two static setters act on an SoState rather
 * than on a cache. Queries return plain booleans, or an SbXfBox3f or SbVec3f that SbUtils.Marshall
 * builds from the returned native pointer. Every call ends with GC.KeepAlive on the object whose
 * pointer it passed, so that object stays reachable until the native call has returned.
 */
namespace IXLAVIK.Inventor.Caches {
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.SbLinear;

    public class SoBoundingBoxCache : SoCache {
        protected internal SoBoundingBoxCache(SoNetBase.ConstructorCommand c)
         : base(c) {
        }

        /// <summary>
        /// Wraps an existing native object. The flag turns true only after the handle is set and
        /// InitializeManagedFields returns, so if either throws, the finally block disposes the
        /// half-built wrapper before the exception propagates.
        /// </summary>
        protected internal unsafe SoBoundingBoxCache(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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
        public unsafe System.Boolean HasScreenSpaceBoundingBoxes() {
            System.IntPtr _r;
            _r = this.UnmanagedHandle;
            // The native result is assigned straight to a bool, unlike the sibling queries, which
            // compare an integer result against zero.
            var _y = Module1.cuzo(( global::SoBoundingBoxCache*)_r.ToPointer());
            bool a = _y;
            System.GC.KeepAlive(this);
            return a;
        }
        
        public static unsafe void SetHasLinesOrPoints(SoState state) {
            // A static entry point has no instance to force class setup, so this runs the
            // SoNetBase static constructor before its handle lookup is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            System.IntPtr _r;
            _r = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            Module1.cuzr(( global::SoState*)_r.ToPointer());
            
            System.GC.KeepAlive(state);
        }
        
        public unsafe System.Boolean IsCenterSet() {
            System.IntPtr _r;
            _r = this.UnmanagedHandle;
            var _y = Module1.cuzl(( global::SoBoundingBoxCache*)_r.ToPointer());
            bool a = (0 != _y);
            System.GC.KeepAlive(this);
            return a;
        }
        
        public static unsafe void SetHasScreenSpaceBoundingBoxes(SoState state, System.Boolean flag) {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            System.IntPtr _r;
            _r = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            Module1.cuzs(( global::SoState*)_r.ToPointer(), flag);
            
            System.GC.KeepAlive(state);
        }
        
        public unsafe System.Boolean HasLinesOrPoints() {
            System.IntPtr _r;
            _r = this.UnmanagedHandle;
            var _y = Module1.cuzn(( global::SoBoundingBoxCache*)_r.ToPointer());
            bool a = (0 != _y);
            System.GC.KeepAlive(this);
            return a;
        }
        
        public unsafe SbXfBox3f GetBox() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.cuzj(( global::SoBoundingBoxCache*)_r.ToPointer());
            // SbUtils.Marshall turns the pointer returned for the box into a managed SbXfBox3f, so
            // the caller gets an SbXfBox3f value rather than a native address.
            SbXfBox3f _a = SbUtils.Marshall<SbXfBox3f>(new System.IntPtr(_y), 152);
            
            System.GC.KeepAlive(this);
            return _a;
        }
        
        public unsafe SbVec3f GetCenter() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.cuzm(( global::SoBoundingBoxCache*)_r.ToPointer());
            SbVec3f _a = SbUtils.Marshall<SbVec3f>(new System.IntPtr(_y), 12);
            
            System.GC.KeepAlive(this);
            return _a;
        }
    }
}
