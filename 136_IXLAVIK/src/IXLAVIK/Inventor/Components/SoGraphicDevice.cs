/*
 * Declares two managed wrappers over native graphics-device objects and a DeviceTypes enum: the
 * base SoGraphicDevice and the derived SoGLGraphicDevice. Both bind an existing native pointer
 * through SetUnmanagedHandle followed by InitializeManagedFields. Only the base overrides
 * DisposeInternal, which passes the handle, the static deleteDelegate and the runtime type to
 * PanObjectManager.ScheduleDelete.
 */
namespace IXLAVIK.Inventor.Components
{
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ComponentModel; 
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.EngineList;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.SoDBLinear;
using IXLAVIK.Inventor.GL;

    public class SoGraphicDevice : SoNetBase
    {
        /// <summary>
        /// Static, so one delegate serves every instance, including SoGLGraphicDevice instances; it
        /// is what ScheduleDelete receives on disposal.
        /// </summary>
        private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;


        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
         // Deletion is scheduled only when HasDispose is false and DeleteUnmanagedWhenDisposing is
         // true. A zero handle on that path raises Trace.Fail instead.
         if(!this.HasDispose && this.DeleteUnmanagedWhenDisposing)
          {  
            if (this.UnmanagedHandleNoThrow!=IntPtr.Zero)
            {
                System.IntPtr tempUnmanagedHandleNoThrow = this.UnmanagedHandleNoThrow; 
                PanObjectManager.ScheduleDelete(deleteDelegate, tempUnmanagedHandleNoThrow, this.GetType(), disposingManaged);
            }
            else
             { Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));}                                 
          }
            // Runs on every path, whether or not a delete was scheduled.
            base.DisposeInternal(disposingManaged);
        }


protected internal SoGraphicDevice(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

    /// <summary>
    /// Ignores c and always gives the base ConstructorCommand.Set, then binds the pointer before
    /// InitializeManagedFields runs.
    /// </summary>
    protected internal SoGraphicDevice(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Set)
    {
        unsafe{
                global::SoGraphicDevice* objRef = (global::SoGraphicDevice *)obj.ToPointer();
                System.IntPtr tempUnmanagedHandle = new System.IntPtr(objRef);

                this.SetUnmanagedHandle(tempUnmanagedHandle);
                this.InitializeManagedFields();
        }

    }




    }

    public class SoGLGraphicDevice : SoGraphicDevice
    {
        protected internal SoGLGraphicDevice(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

    /// <summary>
    /// Same adoption sequence as the base pointer constructor, with the pointer typed as the native
    /// SoGLGraphicDevice.
    /// </summary>
    protected internal SoGLGraphicDevice(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Set)
    {
        unsafe{
                global::SoGLGraphicDevice* objRef = (global::SoGLGraphicDevice *)obj.ToPointer();
                System.IntPtr tempUnmanagedHandle = new System.IntPtr(objRef);

                this.SetUnmanagedHandle(tempUnmanagedHandle);
                this.InitializeManagedFields();
        }

    }


        /// <summary>
        /// Members take the default values WINDOW 0, PBUFFER 1 and BITMAP 2, so reordering or
        /// inserting members changes their numbers.
        /// </summary>
        public enum DeviceTypes
        {
            WINDOW,
            PBUFFER,
            BITMAP
        }

    }
}
