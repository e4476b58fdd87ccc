/*
 * Manages the lifetime of a native SoRasterImageIO behind a SoNetBase wrapper. On dispose, unless
 * HasDispose is set, a wrapper that owns its native object hands the non-zero handle and the
 * static DeleteNative delegate to PanObjectManager.ScheduleDelete, which decides when
 * SoRasterImageIO_delete runs. The base dispose always follows.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Image
{
public class SoRasterImageIO : SoNetBase
{
    /// <summary>
    /// One delegate instance is created once and shared by every wrapper when scheduling deletes.
    /// </summary>
    private static DeleteDelegate deleteDelegate = DeleteNative;

    /// <summary>
    /// Deletes the native object the wrapper owns.
    /// </summary>
    private static unsafe void DeleteNative(System.IntPtr handle)
    {
        global::Module1.SoRasterImageIO_delete((global::SoRasterImageIO*)handle.ToPointer());
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        if ( HasDispose == false && DeleteUnmanagedWhenDisposing ) 
        { 
            if (UnmanagedHandleNoThrow != IntPtr.Zero)
            {
               IntPtr obj = UnmanagedHandleNoThrow;
               PanObjectManager.ScheduleDelete(deleteDelegate, obj, this.GetType(), disposingManaged); 
            }
            else
            {
                // A zero handle means the wrapper was never bound to a native object, so nothing
                // is scheduled and the failure is only reported through Trace.
                Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName)); 
            }
        }
        base.DisposeInternal(disposingManaged);
    }

    protected internal unsafe SoRasterImageIO(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoRasterImageIO* nativePtr = (global::SoRasterImageIO*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }
    protected internal SoRasterImageIO(SoNetBase.ConstructorCommand c) : base(c) {}
}
}
