/*
 * Exposes a native state element that holds a decimation type, as static calls. Get reads the
 * current value from a traversal state, the two Set overloads write it, and GetDefault returns a
 * value without needing a state. Each call takes its wrapper's raw pointer from
 * SoNetBase.GetUnmanagedHandle, hands it to a Module1 function, and converts between the native
 * type and Types by plain casts. Every member depends on the static constructor having run first,
 * and checks the flag that constructor sets.
 */
namespace IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Misc;


public class SoDecimationTypeElement : SoInt32Element
{
    /// <summary>
    /// Values cross to and from the native type by numeric cast, so this order must stay in step
    /// with it: AUTOMATIC is 0 and PERCENTAGE is 3.
    /// </summary>
    public enum Types
    {
        AUTOMATIC,
        HIGHEST,
        LOWEST,
        PERCENTAGE
    }

    private static bool classInitialized;

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.bude();
    }

    protected internal unsafe SoDecimationTypeElement(IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.KEEP_POINTER)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        SetUnmanagedHandle(new IntPtr(obj.ToPointer()));
        InitializeManagedFields();
    }

    protected internal SoDecimationTypeElement(SoNetBase.ConstructorCommand c)
        : base(c)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
    }

    /// <summary>
    /// The flag is set first so that the check in NativeDerivedClassInit passes, and SoNetBase's
    /// static constructor is forced to finish before the native class init call.
    /// </summary>
    static SoDecimationTypeElement()
    {
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }

    public static unsafe Types Get(SoState state)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle((SoNetBase)state);
        global::SoDecimationTypeElement.Type result = Module1.cvyg((global::SoState*)unmanagedHandle.ToPointer());
        // Keeps the state wrapper reachable until the native call has returned, because only its
        // raw pointer was passed down.
        GC.KeepAlive(state);
        return (Types)result;
    }

    public static Types GetDefault()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        return (Types)Module1.cvyh();
    }

    public static unsafe void Set(SoState state, Types type)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle((SoNetBase)state);
        Module1.cvyf((global::SoState*)unmanagedHandle.ToPointer(), (global::SoDecimationTypeElement.Type)type);
        GC.KeepAlive(state);
    }

    public static unsafe void Set(SoState state, SoNode node, Types type)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle((SoNetBase)state);
        IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle((SoNetBase)node);
        // Works like the overload above, but the node's native pointer also goes to Module1.cvyf,
        // so both wrappers are kept alive past the call.
        Module1.cvyf((global::SoState*)unmanagedHandle.ToPointer(), (global::SoNode*)unmanagedHandle2.ToPointer(), (global::SoDecimationTypeElement.Type)type);
        GC.KeepAlive(state);
        GC.KeepAlive(node);
    }

    [Obsolete("")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int GetClassStackIndex()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        return Module1.cvyj();
    }
}
