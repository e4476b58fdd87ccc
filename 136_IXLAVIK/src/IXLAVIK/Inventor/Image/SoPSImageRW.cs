/*
 * Wraps an existing native SoPSImageRW as a SoRasterImageRW, built only from a native pointer or a
 * construction command, with the inherited Read and Write.
 */
using System;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Image
{
public class SoPSImageRW : SoRasterImageRW
{
    protected internal unsafe SoPSImageRW(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoPSImageRW* nativePtr = (global::SoPSImageRW*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }
    protected internal SoPSImageRW(SoNetBase.ConstructorCommand c) : base(c) {}
}
}
