/*
 * Wraps an existing native SoPNGImageRW as a SoRasterImageRW. It offers no public constructor, and
 * its reading and writing are inherited unchanged.
 */
using System;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Image
{
public class SoPNGImageRW : SoRasterImageRW
{
    protected internal SoPNGImageRW(SoNetBase.ConstructorCommand c) : base(c) {}
    protected internal unsafe SoPNGImageRW(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoPNGImageRW* nativePtr = (global::SoPNGImageRW*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }
}
}
