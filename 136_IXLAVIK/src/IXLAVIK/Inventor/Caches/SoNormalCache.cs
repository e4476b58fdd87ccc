/*
 * Wraps a native cache of normal vectors, together with their binding and the index they start at.
 * Set hands a managed SbVec3f array to native code by pinning it, and the getters read back the
 * binding, the start index and the count. The two-argument Set forwards with a start index of 0.
 */
namespace IXLAVIK.Inventor.Caches {
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.SbLinear;

    public partial class SoNormalCache : SoCache {
        /// <summary>
        /// Adopts a native pointer; if setting the handle or InitializeManagedFields throws, the
        /// flag is still false and the finally block disposes the wrapper.
        /// </summary>
        protected internal unsafe SoNormalCache(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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
        protected internal SoNormalCache(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
         : base(c) {
        }
        /// <summary>
        /// Get method
        /// </summary>
        public unsafe SoNormalBindingElement.Bindings GetNormalBinding() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.czwb(( global::SoNormalCache*)_r.ToPointer());
            // The native integer is cast by number, so 8 comes back as a value equal to both
            // PER_VERTEX_INDEXED and DEFAULT, and 2 as a value equal to both OVERALL and NONE.
            SoNormalBindingElement.Bindings a = ((SoNormalBindingElement.Bindings)(_y));
            
            System.GC.KeepAlive(this);
            return a;
        }
        
        public void Set(SbVec3f[] normals, SoNormalBindingElement.Bindings normalBinding) {
            this.Set(normals, normalBinding, 0);
        }
        /// <summary>
        /// Get method
        /// </summary>
        public unsafe System.Int32 GetStartIndex() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.czwc(( global::SoNormalCache*)_r.ToPointer());
            
            
            System.GC.KeepAlive(this);
            return _y;
        }
        /// <summary>
        /// Get method
        /// </summary>
        public unsafe System.Int32 GetNum() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.czvz(( global::SoNormalCache*)_r.ToPointer());
            
            
            System.GC.KeepAlive(this);
            return _y;
        }


        /// <summary>
        /// Stores the normals in the cache, with their binding, from startIndex on.
        /// </summary>
        public unsafe void Set(SbVec3f[] normals, SoNormalBindingElement.Bindings normalBinding, System.Int32 startIndex) {
            // Pinning keeps the array from moving while the native call reads it. For a null or an
            // empty array C# yields a null pointer, and the count passed is 0 in both cases; three
            // normals give a count of 3 and the address of the first element.
            fixed (SbVec3f* values = normals) {
                global::Module1.SoNormalCache_set((global::SoNormalCache*)base.UnmanagedHandle.ToPointer(), normals != null ? normals.Length : 0, (global::SbVec3f*)values, (int)normalBinding, startIndex);
            }
            System.GC.KeepAlive(this);
        }
    }
}
