/*
 * Wraps a native SoInputParameters object and owns its lifetime. The static deleteDelegate is set
 * to DeleteNative, which calls Module1.SoInputParameters_delete. DisposeInternal passes that
 * delegate and the handle to PanObjectManager.ScheduleDelete when HasDispose is false and
 * DeleteUnmanagedWhenDisposing is true. No other operations are declared here.
 */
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

namespace IXLAVIK.Inventor
{
    public class SoInputParameters : SoNetBase
    {
        private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate = DeleteNative;

        /// <summary>
        /// Deletes the native object the wrapper owns.
        /// </summary>
        private static unsafe void DeleteNative(System.IntPtr handle)
        {
            global::Module1.SoInputParameters_delete((global::SoInputParameters*)handle.ToPointer());
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
         // A zero handle on this path raises Trace.Fail instead of scheduling a delete;
         // base.DisposeInternal still runs afterwards.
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
            base.DisposeInternal(disposingManaged);
        }


protected internal SoInputParameters(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

    /// <summary>
    /// Ignores c and always gives the base ConstructorCommand.Set, then binds the pointer before
    /// InitializeManagedFields runs.
    /// </summary>
    protected internal SoInputParameters(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Set)
    {
        unsafe{
                global::SoInputParameters* objRef = (global::SoInputParameters *)obj.ToPointer();
                System.IntPtr tempUnmanagedHandle = new System.IntPtr(objRef);

                this.SetUnmanagedHandle(tempUnmanagedHandle);
                this.InitializeManagedFields();
        }

    }




    }
}
