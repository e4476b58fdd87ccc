/*
 * Exposes a native box-highlight render action to managed code, covering line width, line pattern
 * and highlight color. Each accessor casts the wrapper's unmanaged handle to the native type,
 * calls a Module1 entry point and then calls GC.KeepAlive, so the wrapper cannot be collected
 * while the native call still uses its handle.
 */
namespace IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor;
using System;

public unsafe class SoBoxHighlightRenderAction : SoHighlightRenderAction
{

private static bool classInitialized;
private static void NativeDerivedClassInit() {
    if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
    global::Module1.brej();
}

/// <summary>
/// Base constructors receive Disable. This constructor then adopts the given native pointer as the
/// handle before InitializeManagedFields runs.
/// </summary>
protected internal unsafe SoBoxHighlightRenderAction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
{
    if(!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
    var __obj1 = (global::SoBoxHighlightRenderAction*)obj.ToPointer();
    this.SetUnmanagedHandle((IntPtr)__obj1);
    this.InitializeManagedFields();
}

protected internal SoBoxHighlightRenderAction(SoNetBase.ConstructorCommand c) : base(c) {
    if(!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
}

static SoBoxHighlightRenderAction()
{
    classInitialized = true;
    // SoNetBase's type setup is forced here, after classInitialized is set and before
    // NativeDerivedClassInit, because that method throws while the flag is false.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
    NativeDerivedClassInit();
}
public  unsafe float GetLineWidth()
{
    float __retVal =  global::Module1.cvae(
        (global::SoBoxHighlightRenderAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe void SetLineWidth(float width)
{
    global::Module1.cvad(
        (global::SoBoxHighlightRenderAction*)this.UnmanagedHandle, width);
    global::System.GC.KeepAlive(this);
}
public  unsafe SbColor GetColor()
{
    SbColor __retVal = SbUtils.Marshall<SbColor>((IntPtr)(void*)global::Module1.cvaa(
        (global::SoBoxHighlightRenderAction*)this.UnmanagedHandle), 12);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe void SetLinePattern(ushort pattern)
{
    global::Module1.cvab(
        (global::SoBoxHighlightRenderAction*)this.UnmanagedHandle, pattern);
    global::System.GC.KeepAlive(this);
}
public  unsafe ushort GetLinePattern()
{
    ushort __retVal =  global::Module1.cvac(
        (global::SoBoxHighlightRenderAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}



    /// <summary>
    /// Creates the native object by class name through Module1.NewNativeObject and attaches it
    /// through the handle-taking constructor.
    /// </summary>
    public SoBoxHighlightRenderAction() : this(new IntPtr(global::Module1.NewNativeObject("SoBoxHighlightRenderAction")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// Sets the color the selected objects are highlighted with.
    /// </summary>
    public  unsafe void SetColor(SbColor color)
    {
        // The pointer refers to the method's own copy of color and is valid only until this call
        // returns.
        global::Module1.SoBoxHighlightRenderAction_setColor(
            (global::SoBoxHighlightRenderAction*)this.UnmanagedHandle, (global::SbColor*)&color);
        global::System.GC.KeepAlive(this);
    }
}
