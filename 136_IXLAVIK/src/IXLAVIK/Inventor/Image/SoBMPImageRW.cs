/*
 * Wraps a native SoBMPImageRW as a SoRasterImageRW with the inherited Read and Write. The public
 * constructor creates the native object by class name through Module1.NewNativeObject, and the
 * pointer constructor stores its address as the handle.
 */
using System;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Image
{
public class SoBMPImageRW : SoRasterImageRW
{
    protected internal unsafe SoBMPImageRW(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoBMPImageRW* nativePtr = (global::SoBMPImageRW*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }
    protected internal SoBMPImageRW(SoNetBase.ConstructorCommand c) : base(c) {}


    public unsafe SoBMPImageRW() : this(new System.IntPtr(global::Module1.NewNativeObject("SoBMPImageRW")), SoNetBase.ConstructorCommand.CreateInstance) { }
}
}
