/*
 * Wraps a native traversal-state element that records a volume clipping group node. The static
 * constructor marks the class as initialized, forces the SoNetBase static constructor to run, and
 * then calls a native class-init routine. Every constructor and static method checks that flag
 * before doing anything else. Instances are not created from scratch; they adopt an existing
 * native pointer. Set passes native pointers for a state, a node and a clipping group to the
 * native side, and keeps their managed wrappers alive until the call returns.
 */
namespace IXLAVIK.VolumeViz.Elements;

public partial class SoVolumeClippingGroupElement : IXLAVIK.Inventor.Elements.SoReplacedElement
{
    /// <summary>
    /// Only the static constructor sets this; each guard in the class throws if it is still false.
    /// </summary>
    private static bool classInitialized;

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        // Reached only from the static constructor, after the flag is set, so the guard above
        // passes.
        Module1.olr();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    protected internal SoVolumeClippingGroupElement(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
            base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        unsafe
        {
            // The typed cast and the IntPtr rewrap leave the address unchanged, so the wrapper
            // adopts obj as its handle; the base received NO_CONSTRUCTOR and therefore built no
            // native object of its own.
            global::SoVolumeClippingGroupElement* ptr = (global::SoVolumeClippingGroupElement*)obj.ToPointer();
            System.IntPtr myHandle = new System.IntPtr(ptr);
            SetUnmanagedHandle(myHandle);
        }
        InitializeManagedFields();
    }

    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    protected internal SoVolumeClippingGroupElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    /// <summary>
    /// Stores the node in this element; the element keeps it on its native side.
    /// </summary>
    protected virtual unsafe void SetElt(IXLAVIK.VolumeViz.Nodes.SoVolumeClippingGroup ClippingGroupNode)
    {
      // Passes this element's native pointer and the node's handle to the native setter; KeepAlive
      // keeps this wrapper reachable until that call has finished.
      global::Module1.SoVolumeClippingGroupElement_setElt(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(ClippingGroupNode).ToPointer());
      System.GC.KeepAlive(this);
    }

    internal void CallSetElt(IXLAVIK.VolumeViz.Nodes.SoVolumeClippingGroup ClippingGroupNode)
    {
        // Internal entry that goes through the virtual SetElt, so a subclass override is what
        // actually runs.
        SetElt(ClippingGroupNode);
    }

    
    static SoVolumeClippingGroupElement()
    {
       // The flag must be set before NativeDerivedClassInit, whose guard would otherwise throw;
       // forcing the SoNetBase static constructor first makes base setup come before the native
       // class init.
       classInitialized = true;
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
       NativeDerivedClassInit();
    }

    /// <summary>
    /// Set the current clipping group element.
    /// </summary>
    public static void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, 
            IXLAVIK.VolumeViz.Nodes.SoVolumeClippingGroup ClippingGroupNode)
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        unsafe
        {
            // Each argument's native handle comes from SoNetBase.GetUnmanagedHandle and is cast to
            // its native type before the single native call.
            System.IntPtr stateNativePtr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state); global::SoState* p1 = (global::SoState*)stateNativePtr.ToPointer();
            System.IntPtr nodeNativePtr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node); global::SoNode* p2 = (global::SoNode*)nodeNativePtr.ToPointer();
            System.IntPtr node1NativePtr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(ClippingGroupNode); global::SoVolumeClippingGroup* p3 = (global::SoVolumeClippingGroup*)node1NativePtr.ToPointer();
            Module1.rsr(p1, p2, p3);
        }
        // These three calls keep every wrapper reachable until after the native call, so none is
        // collected while its raw pointer is still in use.
        System.GC.KeepAlive(state);
        System.GC.KeepAlive(node);
        System.GC.KeepAlive(ClippingGroupNode);
    }

    /// <summary>
    /// Class element stack index.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete()]
    public static new int GetClassStackIndex()
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        // Hides the base static with new; the value comes straight from the native side each time
        // and is not cached here.
        int returnValue = Module1.rso();
        return returnValue;
    }


}
