/*
 * Wraps a native halo-highlight render action, reading and writing halo color, width, smooth
 * factor and an always-visible flag. Each accessor passes the unmanaged handle to a Module1 entry
 * point and then calls GC.KeepAlive so the wrapper stays reachable until the native call returns.
 * Construction and type setup follow the same static-constructor and handle-adoption path as the
 * other highlight actions.
 */
namespace IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor;
using System;
using System.Runtime.InteropServices;

public unsafe class SoHaloHighlightRenderAction : SoHighlightRenderAction
{

private static bool classInitialized;
private static void NativeDerivedClassInit() {
    if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
    global::Module1.byrr();
}

/// <summary>
/// Base constructors get Disable. The given native pointer then becomes the handle before
/// InitializeManagedFields runs.
/// </summary>
protected internal unsafe SoHaloHighlightRenderAction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
{
    if(!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
    var __obj1 = (global::SoHaloHighlightRenderAction*)obj.ToPointer();
    this.SetUnmanagedHandle((IntPtr)__obj1);
    this.InitializeManagedFields();
}

protected internal SoHaloHighlightRenderAction(SoNetBase.ConstructorCommand c) : base(c) {
    if(!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
}

static SoHaloHighlightRenderAction()
{
    classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
    NativeDerivedClassInit();
}
public  unsafe SbColor GetHaloColor()
{
    // Converts the native color pointer from Module1.cxlw into a managed SbColor through
    // SbUtils.Marshall.
    SbColor __retVal = SbUtils.Marshall<SbColor>((IntPtr)(void*)global::Module1.cxlw(
        (global::SoHaloHighlightRenderAction*)this.UnmanagedHandle), 12);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe void SetHaloWidth(int width)
{
    global::Module1.cxlx(
        (global::SoHaloHighlightRenderAction*)this.UnmanagedHandle, width);
    global::System.GC.KeepAlive(this);
}
public  unsafe void SetHaloSmoothFactor(float smoothFactor)
{
    global::Module1.cxmb(
        (global::SoHaloHighlightRenderAction*)this.UnmanagedHandle, smoothFactor);
    global::System.GC.KeepAlive(this);
}
public  unsafe float GetHaloSmoothFactor()
{
    float __retVal =  global::Module1.cxmc(
        (global::SoHaloHighlightRenderAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe int GetHaloWidth()
{
    int __retVal =  global::Module1.cxly(
        (global::SoHaloHighlightRenderAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe void SetHaloAlwaysVisible([MarshalAs(UnmanagedType.U1)] bool alwaysVisible)
{
    // Unlike the int-flag setters elsewhere, this passes the bool directly, so Module1.cxlz takes
    // a bool parameter.
    global::Module1.cxlz(
        (global::SoHaloHighlightRenderAction*)this.UnmanagedHandle, alwaysVisible);
    global::System.GC.KeepAlive(this);
}
[return: MarshalAs(UnmanagedType.U1)]
public  unsafe bool IsHaloAlwaysVisible()
{
    // The result is assigned with no non-zero test because Module1.cxma already returns a bool.
    bool __retVal =  global::Module1.cxma(
        (global::SoHaloHighlightRenderAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}



    /// <summary>
    /// Asks NewNativeObject for a native instance by class name and adopts it through the
    /// handle-taking constructor.
    /// </summary>
    public SoHaloHighlightRenderAction() : this(new IntPtr(global::Module1.NewNativeObject("SoHaloHighlightRenderAction")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// Sets the color of the halo drawn around the selected objects.
    /// </summary>
    public  unsafe void SetHaloColor(SbColor color)
    {
        // The pointer refers to this method's copy of color and is valid only until the call
        // returns.
        global::Module1.SoHaloHighlightRenderAction_setHaloColor(
            (global::SoHaloHighlightRenderAction*)this.UnmanagedHandle, (global::SbColor*)&color);
        global::System.GC.KeepAlive(this);
    }
}
