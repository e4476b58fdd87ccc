/*
 * Wraps a native SoGLRenderCache that is only adopted from an existing pointer, never created
 * here. Each method passes the handle, and any SoState handle, to a Module1 function. Int results
 * become bools by testing for nonzero, and state arguments are kept alive until the native call
 * returns.
 */
using System;

namespace IXLAVIK.Inventor.Caches
{
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class SoGLRenderCache : SoCache
    {
        protected internal SoGLRenderCache(SoNetBase.ConstructorCommand c) : base(c) {}
        /// <summary>
        /// Adopts an existing native object. The local flag turns true only after the handle and
        /// managed fields are set, so if either step throws, the finally block calls Dispose(true)
        /// before the exception leaves the constructor.
        /// </summary>
        protected internal unsafe SoGLRenderCache(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
        {
            bool __dotnet_disposeManagedResources = false;
            try {
                var ptr = obj;
                global::SoGLRenderCache* __ptr = (global::SoGLRenderCache*)ptr.ToPointer();
                var __ret = new IntPtr(__ptr);
                base.SetUnmanagedHandle(__ret, true);
                base.InitializeManagedFields();
                __dotnet_disposeManagedResources = true;
            }
            finally
            {
                if (!__dotnet_disposeManagedResources) base.Dispose(true);
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsCompileAndExecute()
        {
            var __ret = Module1.ehsn((global::SoGLRenderCache*)UnmanagedHandle);
            bool __dotnet;
            if (__ret == 0) __dotnet = false; else __dotnet = true;
            return __dotnet;
        }

        /// <summary>
        /// A null native pointer gives null; otherwise Module1.cvip wraps it for SoGLLazyElement,
        /// and the as cast turns any other type into null.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Elements.SoGLLazyElement GetLazyElt()
        {
            var __ret = Module1.ehsk((global::SoGLRenderCache*)UnmanagedHandle);
            if (__ret == null) return null;
            return Module1.cvip(__ret, typeof(IXLAVIK.Inventor.Elements.SoGLLazyElement)) as IXLAVIK.Inventor.Elements.SoGLLazyElement;
        }

        /// <summary>
        /// Looks up the SoState's native handle first; GC.KeepAlive keeps the state wrapper
        /// reachable until ehsq has returned.
        /// </summary>
        public unsafe void Call(IXLAVIK.Inventor.Misc.SoState state)
        {
            global::SoState* __state = (global::SoState*)SoNetBase.GetUnmanagedHandle(state);

            Module1.ehsq((global::SoGLRenderCache*)UnmanagedHandle, __state);
            GC.KeepAlive(state);
        }

        /// <summary>
        /// Passes the state's native handle to ehso; KeepAlive holds the wrapper until that call is
        /// over.
        /// </summary>
        public unsafe void Open(IXLAVIK.Inventor.Misc.SoState state)
        {
            global::SoState* __state = (global::SoState*)SoNetBase.GetUnmanagedHandle(state);

            Module1.ehso((global::SoGLRenderCache*)UnmanagedHandle, __state);
            GC.KeepAlive(state);
        }

        /// <summary>
        /// ehsp yields a bool here, tested with ! rather than compared with 0, so its value comes
        /// back unchanged.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Close()
        {
            var __ret = Module1.ehsp((global::SoGLRenderCache*)UnmanagedHandle);
            bool __dotnet;
            if (!__ret) __dotnet = false; else __dotnet = true;
            return __dotnet;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsListOpened()
        {
            var __ret = Module1.ehsl((global::SoGLRenderCache*)UnmanagedHandle);
            bool __dotnet;
            if (__ret == 0) __dotnet = false; else __dotnet = true;
            return __dotnet;
        }

        /// <summary>
        /// flag is sent as 1 or 0; IsCompileAndExecute reads the option back through ehsn.
        /// </summary>
        public unsafe void SetCompileAndExecute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
        {
            var __flag = flag ? 1 : 0;

            Module1.ehsm((global::SoGLRenderCache*)UnmanagedHandle, __flag);
        }

        /// <summary>
        /// The three uint flags go to ehsj unchanged, in the order given.
        /// </summary>
        public unsafe void SetLazyBits(uint ivFlag, uint glFlag, uint sendFlag)
        {
            Module1.ehsj((global::SoGLRenderCache*)UnmanagedHandle, ivFlag, glFlag, sendFlag);
        }

    }
}
