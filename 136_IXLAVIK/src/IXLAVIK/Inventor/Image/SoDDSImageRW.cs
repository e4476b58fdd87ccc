/*
 * Wraps an existing native SoDDSImageRW as a SoRasterImageRW. It has no public constructor, so
 * instances come only from a native pointer or a construction command, and reading and writing are
 * inherited.
 */
using System;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Image
{
public class SoDDSImageRW : SoRasterImageRW
{
    protected internal SoDDSImageRW(SoNetBase.ConstructorCommand c) : base(c) {}
    protected internal unsafe SoDDSImageRW(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoDDSImageRW* nativePtr = (global::SoDDSImageRW*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }
}
}
