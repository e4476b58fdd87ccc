/*
 * Wraps an existing native SoSGIRGBImageRW as a SoRasterImageRW. It has no public constructor and
 * relies on the inherited Read and Write.
 */
using System;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Image
{
public class SoSGIRGBImageRW : SoRasterImageRW
{
    protected internal SoSGIRGBImageRW(SoNetBase.ConstructorCommand c) : base(c) {}
    protected internal unsafe SoSGIRGBImageRW(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoSGIRGBImageRW* nativePtr = (global::SoSGIRGBImageRW*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }
}
}
