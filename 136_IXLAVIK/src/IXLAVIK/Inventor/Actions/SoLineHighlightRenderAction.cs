/*
 * Wraps a native line-highlight render action, reading and writing its color, line width, line
 * pattern and point size through Module1 entry points on the unmanaged handle. After each native
 * call GC.KeepAlive keeps the wrapper reachable so its handle stays valid for the call's duration.
 * Every constructor first checks that the static constructor has set classInitialized.
 */
namespace IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor;
using System;

public unsafe class SoLineHighlightRenderAction : SoHighlightRenderAction
{

private static bool classInitialized;
private static void NativeDerivedClassInit() {
    if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
    global::Module1.cclt();
}

/// <summary>
/// Base constructors get Disable. This one stores the given native pointer as the handle and then
/// calls InitializeManagedFields.
/// </summary>
protected internal unsafe SoLineHighlightRenderAction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
{
    if(!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
    var __obj1 = (global::SoLineHighlightRenderAction*)obj.ToPointer();
    this.SetUnmanagedHandle((IntPtr)__obj1);
    this.InitializeManagedFields();
}

protected internal SoLineHighlightRenderAction(SoNetBase.ConstructorCommand c) : base(c) {
    if(!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
}

static SoLineHighlightRenderAction()
{
    // The flag must be true before NativeDerivedClassInit runs, since that method throws
    // otherwise. SoNetBase is initialized in between.
    classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
    NativeDerivedClassInit();
}
public  unsafe SbColor GetColor()
{
    // Module1.cygm returns a pointer that SbUtils.Marshall converts into a managed SbColor.
    SbColor __retVal = SbUtils.Marshall<SbColor>((IntPtr)(void*)global::Module1.cygm(
        (global::SoLineHighlightRenderAction*)this.UnmanagedHandle), 12);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe void SetLinePattern(ushort pattern)
{
    // The 16-bit pattern is passed unchanged, and GetLinePattern reads it back through
    // Module1.cygo.
    global::Module1.cygn(
        (global::SoLineHighlightRenderAction*)this.UnmanagedHandle, pattern);
    global::System.GC.KeepAlive(this);
}
public  unsafe void SetPointSize(float size)
{
    global::Module1.cygr(
        (global::SoLineHighlightRenderAction*)this.UnmanagedHandle, size);
    global::System.GC.KeepAlive(this);
}
public  unsafe float GetPointSize()
{
    float __retVal =  global::Module1.cygs(
        (global::SoLineHighlightRenderAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe ushort GetLinePattern()
{
    ushort __retVal =  global::Module1.cygo(
        (global::SoLineHighlightRenderAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe void SetLineWidth(float width)
{
    global::Module1.cygp(
        (global::SoLineHighlightRenderAction*)this.UnmanagedHandle, width);
    global::System.GC.KeepAlive(this);
}
public  unsafe float GetLineWidth()
{
    float __retVal =  global::Module1.cygq(
        (global::SoLineHighlightRenderAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}



    /// <summary>
    /// Creates the native instance by class name and adopts it as this wrapper's handle.
    /// </summary>
    public SoLineHighlightRenderAction() : this(new IntPtr(global::Module1.NewNativeObject("SoLineHighlightRenderAction")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// Sets the color the selected objects are highlighted with.
    /// </summary>
    public  unsafe void SetColor(SbColor color)
    {
        // Passes a pointer to the parameter's own copy, valid only until this call returns.
        global::Module1.SoLineHighlightRenderAction_setColor(
            (global::SoLineHighlightRenderAction*)this.UnmanagedHandle, (global::SbColor*)&color);
        global::System.GC.KeepAlive(this);
    }
}
