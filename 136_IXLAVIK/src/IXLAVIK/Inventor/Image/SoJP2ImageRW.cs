/*
 * Wraps a native SoJP2ImageRW as a SoRasterImageRW and adds an output quality setting.
 * GetOutputQuality and SetOutputQuality pass the float to and from Module1 routines on the stored
 * handle, with no range check here.
 */
using System;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Image
{
public class SoJP2ImageRW : SoRasterImageRW
{
    /// <summary>
    /// The command c is ignored: the base always receives Construct, and the given pointer becomes
    /// the handle.
    /// </summary>
    protected internal unsafe SoJP2ImageRW(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoJP2ImageRW* nativePtr = (global::SoJP2ImageRW*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }
    protected internal SoJP2ImageRW(SoNetBase.ConstructorCommand c) : base(c) {}

    public unsafe float GetOutputQuality()
    {
        float retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        retValue = Module1.cxzn((global::SoJP2ImageRW*)ptrToThis);
        GC.KeepAlive(this);
        return retValue;
    }

    public unsafe void SetOutputQuality(float quality)
    {
        IntPtr ptrToThis = UnmanagedHandle;
        Module1.cxzm((global::SoJP2ImageRW*)ptrToThis, quality);
        GC.KeepAlive(this);
    }


    /// <summary>
    /// Creates the native object by class name through Module1.NewNativeObject and wraps its
    /// address.
    /// </summary>
    public unsafe SoJP2ImageRW() : this(new System.IntPtr(global::Module1.NewNativeObject("SoJP2ImageRW")), SoNetBase.ConstructorCommand.CreateInstance) { }
}
}
