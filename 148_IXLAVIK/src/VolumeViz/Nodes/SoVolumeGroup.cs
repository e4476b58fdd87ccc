/*
 * Wraps a native separator node that exposes one boolean field, multiVolumes. Its static
 * constructor sets the init flag, forces SoNetBase's static setup and runs a native class-init
 * call. Both constructors check that flag, and they dispose the half-built wrapper if anything
 * throws before they finish. The pointer constructor adopts an existing native object and then
 * builds the managed field wrappers.
 */
namespace IXLAVIK.VolumeViz.Nodes;

/// <summary>
/// Volume group node.
/// </summary>
public partial class SoVolumeGroup : IXLAVIK.Inventor.Nodes.SoSeparator
{
    /// <summary>
    /// Enables or disables the multi-volumes mode.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFBool multiVolumes
    {
        get
        {
            // Throws once the object is disposed instead of handing out a field wrapper whose
            // native side may be gone.
            if (HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");
            return m_multiVolumes;
        }
    }

    private static bool classInitialized;
    private IXLAVIK.Inventor.Fields.SoSFBool m_multiVolumes;

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        Module1.ozd();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    protected internal SoVolumeGroup(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
            base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
    {
        // This stays false until the last step, so a throw from the guard, SetUnmanagedHandle or
        // InitializeManagedFields makes the finally block dispose the wrapper.
        bool isInitialized = false;
        try
        {
            if (!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");
            unsafe
            {
                // The address is not changed by the cast; the base got NO_CONSTRUCTOR, so it
                // created no native node and this pointer is adopted instead.
                global::SoVolumeGroup* ptr = (global::SoVolumeGroup*)obj.ToPointer();
                System.IntPtr myHandle = new System.IntPtr(ptr);
                SetUnmanagedHandle(myHandle, true);
            }
            // Runs after the handle is set, so the field setup works against the adopted native
            // object.
            InitializeManagedFields();

            isInitialized = true;
        }
        finally
        {
            // If not already disposed, dispose if constructor didn't complete normally
            if (!isInitialized)
                Dispose(true);
        }
    }

    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    protected internal SoVolumeGroup(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        bool isInitialized = false;
        try
        {
            if (!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");

            isInitialized = true;
        }
        finally
        {
            // If not already disposed, dispose if constructor didn't complete normally
            if (!isInitialized)
                Dispose(true);
        }
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    static SoVolumeGroup()
    {
       // Set before NativeDerivedClassInit so that its guard passes; SoNetBase's static
       // constructor is forced to run first.
       classInitialized = true;
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
       NativeDerivedClassInit();
    }


}
