/*
 * Wraps a native volume-mask node derived from SoVolumeData and adds get and set access to a
 * boolean default value kept on the native side. Class setup follows the same order as the other
 * wrappers: set the flag, run the SoNetBase static constructor, then make the native class-init
 * call. The pointer constructor adopts an existing native object, sets CandidateForStrongReference
 * and builds the field wrappers. If any of those steps throws, it disposes itself.
 */
namespace IXLAVIK.VolumeViz.Nodes;

/// <summary>
/// Open Inventor volume mask.
/// </summary>
public partial class SoVolumeMask : SoVolumeData
{
    private static bool classInitialized;

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        // Reached only from the static constructor, after the flag is true.
        Module1.ppn();
    }

    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    protected internal SoVolumeMask(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
    protected internal SoVolumeMask(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
            base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
    {
        // This stays false until every step has succeeded, so a throw from the guard, handle setup
        // or field setup leads to Dispose(true) in finally.
        bool isInitialized = false;
        try
        {
            if (!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");
            unsafe
            {
                // The cast and rewrap keep the address as given; the base received NO_CONSTRUCTOR,
                // so no second native object is made.
                global::SoVolumeMask* ptr = (global::SoVolumeMask*)obj.ToPointer();
                System.IntPtr myHandle = new System.IntPtr(ptr);
                SetUnmanagedHandle(myHandle, true);
            }
            // Only this pointer constructor sets this flag, and it does so before the field
            // wrappers are built; the command-only constructor leaves it alone.
            CandidateForStrongReference = true;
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
    /// Constructor.
    /// </summary>
    static SoVolumeMask()
    {
       classInitialized = true;
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
       NativeDerivedClassInit();
    }

    /// <summary>
    /// Default value.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool GetDefaultValue()
    {
        bool returnValue;
        unsafe
        {
            System.IntPtr nativePtr = UnmanagedHandle; global::SoVolumeMask* native = (global::SoVolumeMask*)nativePtr.ToPointer();
            // The return is marshaled as a one-byte bool (U1), and the value is read from the
            // native object on each call rather than cached.
            returnValue = Module1.rzj(native);
        }
        // Keeps the wrapper reachable until after the native read, so its handle stays valid for
        // the call.
        System.GC.KeepAlive(this);
        return returnValue;
    }


    /// <summary>
    /// Default value.
    /// </summary>
    public void SetDefaultValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
            bool defValue)
    {
        unsafe
        {
            System.IntPtr nativePtr = UnmanagedHandle; global::SoVolumeMask* native = (global::SoVolumeMask*)nativePtr.ToPointer();
            // Writes directly to the native object; KeepAlive after the call stops the wrapper
            // from being collected while the call is under way.
            Module1.rzi(native, defValue);
        }
        System.GC.KeepAlive(this);
    }
}
