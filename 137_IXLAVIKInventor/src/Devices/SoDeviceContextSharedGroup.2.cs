/*
 * Wraps a native device-context shared group in a managed disposable object and forwards each
 * operation to a native entry point. Every method reads UnmanagedHandle, casts it to the native
 * group type, and passes it along with any argument handles obtained through
 * SoNetBase.GetUnmanagedHandle. It then calls GC.KeepAlive on each wrapper it touched. Group
 * membership and the id live on the native side, not in managed fields.
 */
namespace IXLAVIK.Inventor.Devices {
    using System;
    using System.Runtime.InteropServices;
    using NativeHandles;
    
    
    public class SoDeviceContextSharedGroup : SoDisposable {
        
        protected internal SoDeviceContextSharedGroup(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        /// <summary>
        /// Adopts an existing native pointer instead of creating a new object: the base is told not
        /// to create an instance, and the pointer becomes this wrapper's handle. The c argument is
        /// not used on this path.
        /// </summary>
        protected internal unsafe SoDeviceContextSharedGroup(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            // startDispose only turns true after SetUnmanagedHandle and InitializeManagedFields
            // both finish, so if either throws, the finally block disposes the half-built wrapper
            // before the exception leaves the constructor.
            bool startDispose = false;
            try {
                global::SoDeviceContextSharedGroup* temp = ((global::SoDeviceContextSharedGroup*)(obj.ToPointer()));
                global::System.IntPtr tempVar = new global::System.IntPtr(temp);
                this.SetUnmanagedHandle(tempVar, true);
                this.InitializeManagedFields();
                startDispose = true;
            }
            finally {
                if ((startDispose == false)) {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Both the group's and the context's handles are read before the native call.
        /// </summary>
        public unsafe void Add(SoDeviceContext ctx) {
            System.IntPtr ctx_intPtr = SoNetBase.GetUnmanagedHandle(ctx);
            System.IntPtr _this = this.UnmanagedHandle;
            global::Module1.ccf(((global::SoDeviceContextSharedGroup*)(_this.ToPointer())), ((global::SoDeviceContext*)(ctx_intPtr.ToPointer())));
            // Keeping both wrappers reachable until after the native call stops the collector from
            // finalizing either one while native code still holds its pointer.
            GC.KeepAlive(ctx);
            GC.KeepAlive(this);
        }
        
        public unsafe void Remove(SoDeviceContext ctx) {
            System.IntPtr ctx_intPtr = SoNetBase.GetUnmanagedHandle(ctx);
            System.IntPtr _this = this.UnmanagedHandle;
            global::Module1.ccg(((global::SoDeviceContextSharedGroup*)(_this.ToPointer())), ((global::SoDeviceContext*)(ctx_intPtr.ToPointer())));
            GC.KeepAlive(ctx);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The id is handed straight to native code; GetId reads it back from there, and nothing is
        /// cached in managed code.
        /// </summary>
        public unsafe void SetId(int id) {
            System.IntPtr _this = this.UnmanagedHandle;
            global::Module1.cch(((global::SoDeviceContextSharedGroup*)(_this.ToPointer())), id);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The U1 attribute marshals the result as a one-byte boolean. The native answer is copied
        /// into __ret before the KeepAlive calls, so both wrappers stay reachable for the whole
        /// call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Contains(IXLAVIK.Inventor.Caches.SoBaseContextCache @object) {
            bool __ret;
            System.IntPtr __intPtr = SoNetBase.GetUnmanagedHandle(@object);
            System.IntPtr _this = this.UnmanagedHandle;
            if (global::Module1.cck(((global::SoDeviceContextSharedGroup*)(_this.ToPointer())), ((global::SoBaseContextCache*)(__intPtr.ToPointer())))) {
                __ret = true;
            }
            else {
                __ret = false;
            }
            GC.KeepAlive(@object);
            GC.KeepAlive(this);
            return __ret;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Contains(SoDeviceContext ctx) {
            bool __ret;
            System.IntPtr ctx_intPtr = SoNetBase.GetUnmanagedHandle(ctx);
            System.IntPtr _this = this.UnmanagedHandle;
            if (global::Module1.cck(((global::SoDeviceContextSharedGroup*)(_this.ToPointer())), ((global::SoDeviceContext*)(ctx_intPtr.ToPointer())))) {
                __ret = true;
            }
            else {
                __ret = false;
            }
            // Like the other overload, both wrappers are kept alive until the native call returns.
            GC.KeepAlive(ctx);
            GC.KeepAlive(this);
            return __ret;
        }
        
        public unsafe int GetId() {
            System.IntPtr _this = this.UnmanagedHandle;
            int __ret = global::Module1.cci(((global::SoDeviceContextSharedGroup*)(_this.ToPointer())));
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        /// A null native pointer yields null rather than a wrapper. Otherwise the pointer and the
        /// SoDeviceContext type go to bqs, and the result is cast to SoDeviceContext.
        /// </summary>
        public unsafe SoDeviceContext GetPrimaryContext() {
            SoDeviceContext __ret = null;
            System.IntPtr _this = this.UnmanagedHandle;
            global::SoDeviceContext* __result0 = global::Module1.ccj(((global::SoDeviceContextSharedGroup*)(_this.ToPointer())));
            if ((__result0 == null)) {
                {
                    // The early return still calls KeepAlive, so the group is reachable through
                    // the native call on both paths.
                    GC.KeepAlive(this);
                    return null;
                }
            }
            __ret = ((SoDeviceContext)(global::Module1.bqs(__result0, typeof(SoDeviceContext))));
            GC.KeepAlive(this);
            return __ret;
        }
    }
}
