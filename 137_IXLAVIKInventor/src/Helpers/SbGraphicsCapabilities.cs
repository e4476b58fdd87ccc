using System;
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;
using System.Diagnostics;

namespace IXLAVIK.Inventor.Helpers
{

    /// <summary>
    /// Holds the basic information on the graphics accelerator of the current rendering context.
    /// </summary>
    /// 
    public partial class SbGraphicsCapabilities : SoNetBase
    {
        #region DISPOSING

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] Boolean disposingManaged)
        {
            // Native deletion is only scheduled when no dispose hook is set and this wrapper owns
            // the native object.
            if (!HasDispose && DeleteUnmanagedWhenDisposing)
            {
                // A zero handle means no native object was ever attached, so nothing is scheduled
                // and the failure is traced.
                if (UnmanagedHandleNoThrow != IntPtr.Zero)
                    PanObjectManager.ScheduleDelete( deleteDelegate, this.UnmanagedHandleNoThrow, GetType(), disposingManaged);
                else
                    Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));                
            }
            // Runs after scheduling, whichever branch is taken.
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Stored in a static field so the delegate stays alive for as long as native deletes may
        /// call it.
        /// </summary>
        static private SoNetBase.DeleteDelegate deleteDelegate = new SoNetBase.DeleteDelegate( SbGraphicsCapabilitiesDelete );

        private static unsafe void SbGraphicsCapabilitiesDelete(IntPtr unmanagedHandle)
        {
            Module1.SbGraphicsCapabilities_delete((global::SbGraphicsCapabilities*)unmanagedHandle);
        }

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Wraps an existing native object. The DontCreateInstance base call stops a second native
        /// allocation.
        /// </summary>
        protected internal unsafe SbGraphicsCapabilities(System.IntPtr obj, SoNetBase.ConstructorCommand c)
        :
            base( SoNetBase.ConstructorCommand.DontCreateInstance ) 
        {
        
            IntPtr handle = new IntPtr((void*)((global::SbGraphicsCapabilities*)obj.ToPointer()));
            SetUnmanagedHandle(handle)
            ;
            InitializeManagedFields();
        }
        

        

        protected internal SbGraphicsCapabilities(ConstructorCommand c): base( c )
        {
        }
        

        

        #endregion
        #region METHOD

        /// <summary>
        /// Returns the maximum number of supported clipping planes.
        /// </summary>
        /// 
        public unsafe int GetMaxClipPlanes()
        {
            int returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            // Each query calls native code through the handle and then keeps this wrapper alive
            // until the call returns.
            result = Module1.cac((global::SbGraphicsCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Returns the version to which shaders must comply in the format "abc" where "a" is the major number,
        /// "b" is the minor number and "c" is the micro number.
        /// For example, a GLSL version 2.0.0 will return "200". Example: if "version = GetMinGLSLVersion()" then:
        /// GLSL major version = version / 100, GLSL minor version = version / 10 % 10, GLSL version micro = version % 10.
        /// </summary>
        /// 
        public unsafe int GetMinGLSLVersion()
        {
            int returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            // Same abc encoding as GetVersion: 330 gives 3.3.0.
            result = Module1.cad((global::SbGraphicsCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Returns the maximum number of supported multiple render targets.
        /// </summary>
        /// 
        public unsafe int GetMaxColorTargets()
        {
            int returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            result = Module1.bzz((global::SbGraphicsCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Returns the maximum number of supported lights.
        /// </summary>
        /// 
        public unsafe int GetMaxHardwareLights()
        {
            int returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            result = Module1.cab((global::SbGraphicsCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Returns the maximum number of texture units available (of type GL_TEXTUREi).
        /// Note different from SbGraphicsCapabilities::GetMaxTextureCoords().
        /// </summary>
        /// 
        public unsafe int GetMaxTextureUnits()
        {
            int returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            result = Module1.bzw((global::SbGraphicsCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Returns the maximum number of supported texture image units (of type GL_TEXTURE_IMAGEi).
        /// </summary>
        /// 
        public unsafe int GetMaxImageUnits()
        {
            int returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            result = Module1.bzx((global::SbGraphicsCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Alias of SbGraphicsCapabilities::GetMaxColorTargets().
        /// </summary>
        /// 
        public unsafe int GetMaxDrawBuffers()
        {
            int returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            result = Module1.caa((global::SbGraphicsCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Returns the maximum number of supported texture coordinates (of type GL_TEXTUREi). 
        /// </summary>
        /// 
        public unsafe int GetMaxTextureCoords()
        {
            int returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            result = Module1.bzy((global::SbGraphicsCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }
        #endregion
    }
}
