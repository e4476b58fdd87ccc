/*
 * Wraps an existing native SoHDRImageRW as a SoRasterImageRW. There is no public constructor, and
 * all reading and writing comes from the base class unchanged.
 */
using System;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Image
{
public class SoHDRImageRW : SoRasterImageRW
{
    protected internal SoHDRImageRW(SoNetBase.ConstructorCommand c) : base(c) {}
    protected internal unsafe SoHDRImageRW(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoHDRImageRW* nativePtr = (global::SoHDRImageRW*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }
}
}
