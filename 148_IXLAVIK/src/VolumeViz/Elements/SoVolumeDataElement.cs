namespace IXLAVIK.VolumeViz.Elements;

/// <summary>
/// Traversal-state element that records the volume data node in effect (the last SoVolumeData traversed);
/// the medical nodes read it to fit their geometry to the volume.
/// </summary>
public partial class SoVolumeDataElement : IXLAVIK.Inventor.Elements.SoReplacedElement
{
    /// <summary>
    /// Set first in the static constructor; all constructors and static methods throw while it is
    /// false.
    /// </summary>
    private static bool classInitialized;

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        global::Module1.SoVolumeDataElement_initClass();
    }

    protected internal SoVolumeDataElement(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
            base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        unsafe
        {
            SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()));
        }
        InitializeManagedFields();
    }

    protected internal SoVolumeDataElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
    }

    static SoVolumeDataElement()
    {
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }

    /// <summary>
    /// The volume data node in effect in state (null when no volume data was traversed).
    /// </summary>
    public static unsafe void Get(IXLAVIK.Inventor.Misc.SoState state, out IXLAVIK.VolumeViz.Nodes.SoVolumeData volumeData)
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        void* node = global::Module1.SoVolumeDataElement_get(IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state).ToPointer());
        System.GC.KeepAlive(state);
        volumeData = (IXLAVIK.VolumeViz.Nodes.SoVolumeData)IXLAVIK.Inventor.SoNetBase.GetManagedObject(node, typeof(IXLAVIK.VolumeViz.Nodes.SoVolumeData));
    }
}
