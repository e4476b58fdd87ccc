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

    /// <summary>
    /// Reads the image at the given index, with the flag set to false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Read(SbRasterImage rasterImage, ulong imageIndex)
    {
        return Read(rasterImage, imageIndex, false);
    }
}
}
