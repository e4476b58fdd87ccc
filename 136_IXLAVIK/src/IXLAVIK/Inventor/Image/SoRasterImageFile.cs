/*
 * Wraps an existing native SoRasterImageFile under the SoRasterImageIO base, so deletion on
 * dispose follows that base's rules. No members beyond the two constructors are added.
 */
using System;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Image
{
public class SoRasterImageFile : SoRasterImageIO
{
    protected internal unsafe SoRasterImageFile(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoRasterImageFile* nativePtr = (global::SoRasterImageFile*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }
    protected internal SoRasterImageFile(SoNetBase.ConstructorCommand c) : base(c) {}
}
}
