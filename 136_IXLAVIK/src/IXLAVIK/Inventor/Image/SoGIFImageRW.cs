/*
 * Gives managed code a SoRasterImageRW view of an existing native SoGIFImageRW. It is built only
 * from a native pointer or a construction command and adds nothing to the inherited Read and
 * Write.
 */
using System;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Image
{
public class SoGIFImageRW : SoRasterImageRW
{
    protected internal SoGIFImageRW(SoNetBase.ConstructorCommand c) : base(c) {}
    protected internal unsafe SoGIFImageRW(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoGIFImageRW* nativePtr = (global::SoGIFImageRW*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }
}
}
