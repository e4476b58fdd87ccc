namespace IXLAVIK.Inventor.Caches
{
    using System;
    
    using IXLAVIK.Inventor.Elements;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor;
    
    
    public  partial class SoTangentCache : SoCache {
        
        /// <summary>
        /// Constructor. This function only called by native code. Managed code should use following ctor:
        /// SoTangentCache(SoType classtype)
        /// </summary>
        /// <param name="obj">Native object to encapsulate.</param>
        /// <param name="c">General parameter to distinquish between different ctors of wrapped type</param>
        protected internal unsafe SoTangentCache(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Default) {
            // If any step below throws, the finally block disposes the half-built wrapper, so a
            // partially set native handle does not leak.
            bool constructorCalledSuccessfully = false;
            try {
                global::System.IntPtr localunmanagedHandle;
                global::SoTangentCache* tmpobj = ((global::SoTangentCache*)(obj.ToPointer()));
                localunmanagedHandle = new global::System.IntPtr(tmpobj);
                // The true flag passes ownership of the native cache to this wrapper.
                this.SetUnmanagedHandle(localunmanagedHandle, true);
                this.InitializeManagedFields();
                constructorCalledSuccessfully = true;
            }
            finally {
                if ((constructorCalledSuccessfully == false)) {
                    this.Dispose(true);
                }
            }
        }
        
        protected internal SoTangentCache(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        /// <summary>
        /// Returns the tangent binding type in use.
        /// </summary>
        public unsafe SoTangentBindingElement.Bindings GetTangentBinding() {
            // Each getter reads UnmanagedHandle and then keeps this alive, so the native cache
            // outlives the call even if the wrapper is otherwise unreachable.
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            global::SoTangentBindingElement.Binding retValue = global::NativeMethods.SoTangentCache_GetTangentBinding(((global::SoTangentCache*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
            return ((SoTangentBindingElement.Bindings)(retValue));
        }
        
        /// <summary>
        /// Sets tangent coordinates in cache.
        /// </summary>
        /// <param name="tangents">Array of tangents</param>
        /// <param name="tangentBinding">Binding type</param>
        /// @deprecate_wrapper
        public void Set(IXLAVIK.Inventor.SbVec3f[] tangents, SoTangentBindingElement.Bindings tangentBinding) {
            // This overload forwards a start index of 0, so the tangents are stored from the first
            // slot.
            this.Set(tangents, tangentBinding, 0);
        }
        
        /// <summary>
        /// Returns the start index of the tangents in the cache.
        /// </summary>
        public unsafe int GetStartIndex() {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            // The start index together with GetNum describes the range of tangents held in the
            // cache.
            int retValue = global::NativeMethods.SoTangentCache_GetStartIndex(((global::SoTangentCache*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
            return retValue;
        }
        
        /// <summary>
        /// Returns the number of tangents in the cache.
        /// </summary>
        /// <remarks>
        /// This method returns the number of tangents in the cache.
        /// </remarks>
        public unsafe int GetNum() {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            int retValue = global::NativeMethods.SoTangentCache_GetNum(((global::SoTangentCache*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
            return retValue;
        }


        /// <summary>
        /// Stores the tangents in the cache, with their binding, from startIndex on.
        /// </summary>
        public unsafe void Set(IXLAVIK.Inventor.SbVec3f[] tangents, SoTangentBindingElement.Bindings tangentBinding, System.Int32 startIndex) {
            fixed (IXLAVIK.Inventor.SbVec3f* values = tangents) {
                global::Module1.SoTangentCache_set((global::SoTangentCache*)base.UnmanagedHandle.ToPointer(), tangents != null ? tangents.Length : 0, (global::SbVec3f*)values, (int)tangentBinding, startIndex);
            }
            System.GC.KeepAlive(this);
        }
    }
}
