/*
 * Adds a Read overload that picks one image by a 64-bit index from the native SoMRCImageRW. The
 * two-argument form reads the whole image. The three-argument form passes infoOnly as 1 or 0 and
 * turns the native int result into a bool.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Image
{
public partial class SoMRCImageRW : SoRasterImageRW
{
    protected internal unsafe SoMRCImageRW(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoMRCImageRW* nativePtr = (global::SoMRCImageRW*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }
    protected internal SoMRCImageRW(SoNetBase.ConstructorCommand c) : base(c) {}

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Read(SbRasterImage rasterImage, ulong imageIndex)
    {
        // An int argument such as Read(img, 3) binds here as index 3 with infoOnly false.
        // Read(img, true) cannot convert to ulong, so it resolves to the inherited Read(image,
        // infoOnly).
        return Read(rasterImage, imageIndex, false);
    }


    /// <summary>
    /// Reads the image at the given index; with infoOnly, only its size and components.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Read(SbRasterImage rasterImage, ulong imageIndex, [MarshalAs(UnmanagedType.U1)] bool infoOnly)
    {
        bool result = global::Module1.SoMRCImageRW_read((global::SoMRCImageRW*)UnmanagedHandle.ToPointer(), (global::SbRasterImage*)SoNetBase.GetUnmanagedHandle(rasterImage).ToPointer(), imageIndex, infoOnly ? 1 : 0) != 0;
        GC.KeepAlive(rasterImage);
        GC.KeepAlive(this);
        return result;
    }
}
}
