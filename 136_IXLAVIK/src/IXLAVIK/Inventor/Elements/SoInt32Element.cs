/*
 * Wraps the native element class that SoDecimationTypeElement derives from, and adds only
 * construction and a stack index query. The static constructor sets classInitialized, runs
 * SoNetBase's static constructor, and then calls Module1.caza. Each member throws if the flag is
 * unset.
 */
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Elements;

public class SoInt32Element : SoElement
{
    private static bool classInitialized;

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.caza();
    }

    protected internal unsafe SoInt32Element(IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.KEEP_POINTER)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        // Adopts the given native pointer after the base was built with KEEP_POINTER. This must
        // come before InitializeManagedFields, which works from that handle.
        SetUnmanagedHandle(new IntPtr(obj.ToPointer()));
        InitializeManagedFields();
    }

    protected internal SoInt32Element(SoNetBase.ConstructorCommand c) : base(c)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("")]
    public static int GetClassStackIndex()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        return Module1.cxvx();
    }

    static SoInt32Element()
    {
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
