/*
 * Wraps a native color-highlight render action whose highlight color is read and written through
 * Module1 entry points on its unmanaged handle, with GC.KeepAlive keeping the wrapper reachable
 * across each call.
 */
namespace IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor;
using System;

public unsafe class SoColorHighlightRenderAction : SoHighlightRenderAction
{

private static bool classInitialized;
private static void NativeDerivedClassInit() {
    if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
    global::Module1.bsgo();
}

protected internal unsafe SoColorHighlightRenderAction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
{
    // Throws if the static constructor has not yet set classInitialized, as can happen when type
    // initialization re-enters this class.
    if(!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
    var __obj1 = (global::SoColorHighlightRenderAction*)obj.ToPointer();
    this.SetUnmanagedHandle((IntPtr)__obj1);
    this.InitializeManagedFields();
}

protected internal SoColorHighlightRenderAction(SoNetBase.ConstructorCommand c) : base(c) {
    if(!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
}

static SoColorHighlightRenderAction()
{
    classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
    NativeDerivedClassInit();
}
public  unsafe SbColor GetColor()
{
    // Module1.cvme returns a pointer that SbUtils.Marshall converts into a managed SbColor.
    SbColor __retVal = SbUtils.Marshall<SbColor>((IntPtr)(void*)global::Module1.cvme(
        (global::SoColorHighlightRenderAction*)this.UnmanagedHandle), 12);
    global::System.GC.KeepAlive(this);
    return __retVal;
}



    /// <summary>
    /// Uses Module1.NewNativeObject to create the native instance by class name, then adopts it as
    /// this wrapper's handle.
    /// </summary>
    public SoColorHighlightRenderAction() : this(new IntPtr(global::Module1.NewNativeObject("SoColorHighlightRenderAction")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// Sets the color the selected objects are highlighted with.
    /// </summary>
    public  unsafe void SetColor(SbColor color)
    {
        global::Module1.SoColorHighlightRenderAction_setColor(
            (global::SoColorHighlightRenderAction*)this.UnmanagedHandle, (global::SbColor*)&color);
        global::System.GC.KeepAlive(this);
    }
}
