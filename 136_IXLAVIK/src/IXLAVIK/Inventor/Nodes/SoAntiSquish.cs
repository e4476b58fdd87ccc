/*
 * Wraps a native SoAntiSquish object so managed code can reach its sizing and recalcAlways fields
 * and call Recalc on it. The static constructor sets classInitialized, forces SoNetBase's static
 * setup, then runs the native class step. Each instance constructor refuses to proceed until that
 * flag is set, and disposes the half-built wrapper if any later step throws.
 */
namespace IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using System;
using System.Runtime.CompilerServices;


public unsafe partial class SoAntiSquish : SoTransformation
{

    private static bool classInitialized;

    private SoSFBool m_recalcAlways;

    private SoSFEnum<Sizings> m_sizing;
    /// <summary>
    /// Returns the field wrapper until HasDispose turns true; after that every access throws
    /// ObjectDisposedException instead of handing out a wrapper for a disposed node.
    /// </summary>
    public SoSFEnum<Sizings> sizing => !base.HasDispose ? m_sizing : throw new ObjectDisposedException("Object already disposed.");

    public SoSFBool recalcAlways => !base.HasDispose ? m_recalcAlways : throw new ObjectDisposedException("Object already disposed.");

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.bpuv();
    }

    protected internal SoAntiSquish(IntPtr obj, ConstructorCommand c)
        : base(ConstructorCommand.Disable)
    {
        // Becomes true only after every step in the try succeeds; if a step throws, the finally
        // block disposes this object and the exception still reaches the caller.
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            global::SoAntiSquish* ptr = (global::SoAntiSquish*)obj.ToPointer();
            IntPtr zero = new IntPtr(ptr);
            // The cast and rewrap leave the address unchanged, so the handle attached here is obj
            // itself, stored before InitializeManagedFields runs.
            SetUnmanagedHandle(zero, undefinedType: true);
            InitializeManagedFields();
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Dispose(disposing: true);
            }
        }
    }

    protected internal SoAntiSquish(ConstructorCommand c)
        : base(c)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Dispose(disposing: true);
            }
        }
    }

    static SoAntiSquish()
    {
        // Has to be set before NativeDerivedClassInit, which throws while the flag is false;
        // SoNetBase's static constructor is then forced to run ahead of the native class step.
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }

    public void Recalc()
    {
        var unmanagedHandle = UnmanagedHandle;
        Module1.cuqm((global::SoAntiSquish*)(void*)unmanagedHandle);
        // Keeps this wrapper reachable until Module1.cuqm returns, so it cannot be collected while
        // the native call is still using its handle.
        GC.KeepAlive(this);
    }

    public enum Sizings
    {
        X,
        Y,
        Z,
        AVERAGE_DIMENSION,
        BIGGEST_DIMENSION,
        SMALLEST_DIMENSION,
        LONGEST_DIAGONAL
    }
}
