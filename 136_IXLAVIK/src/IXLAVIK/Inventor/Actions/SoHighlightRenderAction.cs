/*
 * Base wrapper, derived from SoGLRenderAction, for the native highlight render actions that the
 * box, color, halo and line variants extend. It toggles visibility through an integer flag and
 * returns the native pre- and post-traversal nodes as managed SoNode objects. Internal CallGet
 * methods expose those protected getters to the rest of the assembly.
 */
namespace IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using System;
using System.Runtime.InteropServices;

public unsafe partial class SoHighlightRenderAction : SoGLRenderAction
{

private static bool classInitialized;
private static void NativeDerivedClassInit() {
    if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
    global::Module1.bywk();
}

/// <summary>
/// Base constructors receive Disable. This constructor then stores the given pointer as the handle
/// before calling InitializeManagedFields.
/// </summary>
protected internal unsafe SoHighlightRenderAction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
{
    if(!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
    var __obj1 = (global::SoHighlightRenderAction*)obj.ToPointer();
    this.SetUnmanagedHandle((IntPtr)__obj1);
    this.InitializeManagedFields();
}

protected internal SoHighlightRenderAction(SoNetBase.ConstructorCommand c) : base(c) {
    if(!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
}

internal SoNode CallGetPostTraversalNode()
{
    return this.GetPostTraversalNode();
}

internal SoNode CallGetPreTraversalNode()
{
    return this.GetPreTraversalNode();
}

static SoHighlightRenderAction()
{
    // Setting the flag before running SoNetBase's static constructor and NativeDerivedClassInit
    // keeps the latter's check from throwing.
    classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
    NativeDerivedClassInit();
}
public  unsafe void SetVisible([MarshalAs(UnmanagedType.U1)] bool b)
{
    // The native setter takes 1 or 0 rather than a bool.
    int _b_b = b? 1: 0;
    global::Module1.cxnp(
        (global::SoHighlightRenderAction*)this.UnmanagedHandle, _b_b);
    global::System.GC.KeepAlive(this);
}
[return: MarshalAs(UnmanagedType.U1)]
public  unsafe bool IsVisible()
{
    // Any non-zero native result is reported as visible.
    bool __retVal =  global::Module1.cxnq(
        (global::SoHighlightRenderAction*)this.UnmanagedHandle) != 0;
    global::System.GC.KeepAlive(this);
    return __retVal;
}



    /// <summary>
    /// The node after which the highlighted objects are rendered.
    /// </summary>
    protected unsafe SoNode GetPostTraversalNode()
    {
        global::SoNode* node = Module1.SoHighlightRenderAction_getPostTraversalNode((global::SoHighlightRenderAction*)this.UnmanagedHandle.ToPointer());
        GC.KeepAlive(this);
        // A null native pointer yields null. Otherwise Module1.bnyk is called with the pointer and
        // typeof(SoNode), and its result is cast to SoNode.
        return node == null ? null : (SoNode)Module1.bnyk(node, typeof(SoNode));
    }

    /// <summary>
    /// The node before which the highlighted objects are set up.
    /// </summary>
    protected unsafe SoNode GetPreTraversalNode()
    {
        global::SoNode* node = Module1.SoHighlightRenderAction_getPreTraversalNode((global::SoHighlightRenderAction*)this.UnmanagedHandle.ToPointer());
        GC.KeepAlive(this);
        // Follows the same null check and conversion as GetPostTraversalNode.
        return node == null ? null : (SoNode)Module1.bnyk(node, typeof(SoNode));
    }
}
