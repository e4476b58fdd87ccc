/*
 * Wraps an existing native SoJPEGImageRW as a SoRasterImageRW with a float output quality.
 * GetOutputQuality and SetOutputQuality forward to Module1.cxzq and Module1.cxzp on the stored
 * handle, and the value is passed through unchecked.
 */
using System;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Image
{
public class SoJPEGImageRW : SoRasterImageRW
{
    protected internal SoJPEGImageRW(SoNetBase.ConstructorCommand c) : base(c) {}
    protected internal unsafe SoJPEGImageRW(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoJPEGImageRW* nativePtr = (global::SoJPEGImageRW*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }

    public unsafe float GetOutputQuality()
    {
        float retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        retValue = Module1.cxzq((global::SoJPEGImageRW*)ptrToThis);
        GC.KeepAlive(this);
        return retValue;
    }

    public unsafe void SetOutputQuality(float quality)
    {
        IntPtr ptrToThis = UnmanagedHandle;
        Module1.cxzp((global::SoJPEGImageRW*)ptrToThis, quality);
        GC.KeepAlive(this);
    }
}
}
