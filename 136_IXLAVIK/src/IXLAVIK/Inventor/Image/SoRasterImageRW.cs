/*
 * Base wrapper for native raster image readers and writers. It owns the native SoRasterImageRW,
 * schedules its deletion on dispose, and exposes Read and Write against an SbRasterImage. The
 * short overloads fill in defaults and funnel into Write(image, xPos, yPos) and Read(image,
 * infoOnly). Those two pass both native handles to Module1 and turn the int result into a bool,
 * and format subclasses use these calls unchanged.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using IXLAVIK.Inventor.SbLinear;


namespace IXLAVIK.Inventor.Image
{
public partial class SoRasterImageRW : SoNetBase
{

    public enum OpenModes
    {
        OPEN_READ = 0,
        OPEN_WRITE = 1
    }

    public enum ReadCapabilities
    {
        READ_AVAILABLE = 0,
        READ_UNAVAILABLE = 1
    }

    public enum WriteCapabilities
    {
        WRITE_SCANLINES = 0,
        WRITE_FULL_IMAGE = 1,
        WRITE_UNAVAILABLE = 2
    }

    /// <summary>
    /// Created once and shared by every wrapper of this type for scheduling native deletion.
    /// </summary>
    private static DeleteDelegate deleteDelegate = DeleteNative;

    /// <summary>
    /// Deletes the native object the wrapper owns.
    /// </summary>
    private static unsafe void DeleteNative(System.IntPtr handle)
    {
        global::Module1.SoRasterImageRW_delete((global::SoRasterImageRW*)handle.ToPointer());
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        // Nothing is scheduled when HasDispose is set or when the wrapper does not own its native
        // object; base.DisposeInternal still runs in every case.
        if ( HasDispose == false && DeleteUnmanagedWhenDisposing ) 
        { 
            if (UnmanagedHandleNoThrow != IntPtr.Zero)
            {
               IntPtr obj = UnmanagedHandleNoThrow;
               PanObjectManager.ScheduleDelete(deleteDelegate, obj, this.GetType(), disposingManaged); 
            }
            else
            {
                // A zero handle here means no native object was ever attached, so the problem is
                // only reported through Trace.
                Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName)); 
            }
        }
        base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// The command c is ignored: the base always receives Construct, and the pointer becomes the
    /// handle.
    /// </summary>
    protected internal unsafe SoRasterImageRW(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoRasterImageRW* nativePtr = (global::SoRasterImageRW*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }
    protected internal SoRasterImageRW(SoNetBase.ConstructorCommand c) : base(c) {}

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Write(SbRasterImage rasterImage)
    {
        // Writes at the origin, so Write(image) behaves as Write(image, 0, 0).
        return Write(rasterImage, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Write(SbRasterImage rasterImage, uint xPos)
    {
        // Only the x offset is given, so Write(image, 5) writes at (5, 0).
        return Write(rasterImage, xPos, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Read(SbRasterImage rasterImage)
    {
        // Passes infoOnly false, so the full image is read and not only its size and components.
        return Read(rasterImage, false);
    }


    /// <summary>
    /// Writes the image at the given position of the file; returns false when it could not be written.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Write(SbRasterImage rasterImage, uint xPos, uint yPos)
    {
        // The native call gets the raw handles of this object and of rasterImage, and any nonzero
        // int result counts as success.
        bool result = global::Module1.SoRasterImageRW_write((global::SoRasterImageRW*)UnmanagedHandle.ToPointer(), (global::SbRasterImage*)SoNetBase.GetUnmanagedHandle(rasterImage).ToPointer(), xPos, yPos) != 0;
        // Both wrappers stay reachable until the native call returns, so disposal cannot delete
        // either native object while it is in use.
        GC.KeepAlive(rasterImage);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Reads the image; with infoOnly, only its size and components.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Read(SbRasterImage rasterImage, [MarshalAs(UnmanagedType.U1)] bool infoOnly)
    {
        // infoOnly is passed to the native call as 1 or 0.
        bool result = global::Module1.SoRasterImageRW_read((global::SoRasterImageRW*)UnmanagedHandle.ToPointer(), (global::SbRasterImage*)SoNetBase.GetUnmanagedHandle(rasterImage).ToPointer(), infoOnly ? 1 : 0) != 0;
        GC.KeepAlive(rasterImage);
        GC.KeepAlive(this);
        return result;
    }
}
}
