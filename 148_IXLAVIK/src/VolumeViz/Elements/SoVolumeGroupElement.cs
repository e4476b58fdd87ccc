/*
 * Wraps a native state element that records the current volume group node, set up the same way as
 * the clipping group element. A static constructor sets the init flag, forces SoNetBase's static
 * setup and then runs a native class-init call. Every constructor and static member checks that
 * flag first. Instances adopt an existing native pointer instead of creating one. Set forwards
 * native pointers for a state, a node and a volume group, and keeps their wrappers alive across
 * the call.
 */
namespace IXLAVIK.VolumeViz.Elements;

/// <summary>
/// Volume group element.
/// </summary>
public partial class SoVolumeGroupElement : IXLAVIK.Inventor.Elements.SoReplacedElement
{
    /// <summary>
    /// Written only by the static constructor; the guards throw whenever it is false.
    /// </summary>
    private static bool classInitialized;

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        // Called only from the static constructor, once the flag is true, so this check passes.
        Module1.pba();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    protected internal SoVolumeGroupElement(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
            base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        unsafe
        {
            // The cast and rewrap keep the same address; the base was given NO_CONSTRUCTOR, so
            // this adopted pointer is the only native object behind the wrapper.
            global::SoVolumeGroupElement* ptr = (global::SoVolumeGroupElement*)obj.ToPointer();
            System.IntPtr myHandle = new System.IntPtr(ptr);
            SetUnmanagedHandle(myHandle);
        }
        InitializeManagedFields();
    }

    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    protected internal SoVolumeGroupElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
    protected virtual unsafe void SetElt(IXLAVIK.VolumeViz.Nodes.SoVolumeGroup VolumeGroupNode)
    {
      // Hands both native pointers to the native setter; KeepAlive stops this wrapper from being
      // collected before the call returns.
      global::Module1.SoVolumeGroupElement_setElt(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(VolumeGroupNode).ToPointer());
      System.GC.KeepAlive(this);
    }

    internal void CallSetElt(IXLAVIK.VolumeViz.Nodes.SoVolumeGroup VolumeGroupNode)
    {
        // Calls through the virtual method so that any subclass override of SetElt is used.
        SetElt(VolumeGroupNode);
    }

    
    static SoVolumeGroupElement()
    {
       // Order matters: the flag first so NativeDerivedClassInit's guard passes, then SoNetBase's
       // static constructor so base setup precedes the native class init.
       classInitialized = true;
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
       NativeDerivedClassInit();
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
        // Read from the native side on every call; the new keyword hides the base class's static
        // of the same name.
        int returnValue = Module1.rwr();
        return returnValue;
    }

    /// <summary>
    /// Sets the current Volume Group.
    /// </summary>
    public static void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, 
            IXLAVIK.VolumeViz.Nodes.SoVolumeGroup volumeGroupNode)
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        unsafe
        {
            // Each managed argument is turned into its native pointer through
            // SoNetBase.GetUnmanagedHandle before the one native call.
            System.IntPtr stateNativePtr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state); global::SoState* p1 = (global::SoState*)stateNativePtr.ToPointer();
            System.IntPtr nodeNativePtr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node); global::SoNode* p2 = (global::SoNode*)nodeNativePtr.ToPointer();
            System.IntPtr volumeGroupNodeNativePtr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(volumeGroupNode); global::SoVolumeGroup* p3 = (global::SoVolumeGroup*)volumeGroupNodeNativePtr.ToPointer();
            Module1.rws(p1, p2, p3);
        }
        // Keeps all three wrappers reachable until the native call has used their raw pointers.
        System.GC.KeepAlive(state);
        System.GC.KeepAlive(node);
        System.GC.KeepAlive(volumeGroupNode);
    }


}
