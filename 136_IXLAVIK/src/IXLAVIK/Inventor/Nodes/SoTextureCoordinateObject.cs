/*
 * Wraps a native SoTextureCoordinateObject object and exposes its four four-component factor
 * fields, S, T, R and Q, through disposal-checked properties. The static constructor sets
 * classInitialized, forces SoNetBase's static setup and runs Module1.covs. The pointer constructor
 * adopts an existing native object as the handle and then builds field wrappers, and either
 * instance constructor disposes the partial wrapper if a step throws.
 */
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Nodes;

public unsafe partial class SoTextureCoordinateObject : SoTextureCoordinateFunction
{
    private static bool classInitialized;

    /// <summary>
    /// Backing fields for the four factor properties; each property returns its field only while
    /// the node is not disposed.
    /// </summary>
    private SoSFVec4f m_factorQ;

    private SoSFVec4f m_factorR;

    private SoSFVec4f m_factorS;

    private SoSFVec4f m_factorT;

    /// <summary>
    /// Throws ObjectDisposedException once HasDispose is true, as the other three factor properties
    /// do.
    /// </summary>
    public SoSFVec4f factorS => !base.HasDispose ? m_factorS : throw new ObjectDisposedException("Object already disposed.");

    public SoSFVec4f factorT => !base.HasDispose ? m_factorT : throw new ObjectDisposedException("Object already disposed.");

    public SoSFVec4f factorR => !base.HasDispose ? m_factorR : throw new ObjectDisposedException("Object already disposed.");

    public SoSFVec4f factorQ => !base.HasDispose ? m_factorQ : throw new ObjectDisposedException("Object already disposed.");

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.covs();
    }

    protected internal SoTextureCoordinateObject(ConstructorCommand c)
        : base(c)
    {
        // Remains false if the guard throws, so the finally block disposes this object before the
        // exception propagates.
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

    protected internal SoTextureCoordinateObject(IntPtr obj, ConstructorCommand c)
     : base(ConstructorCommand.Disable)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            global::SoTextureCoordinateObject* ptr = (global::SoTextureCoordinateObject*)obj.ToPointer();
            IntPtr zero = new IntPtr(ptr);
            // The handle equals obj and is attached before InitializeManagedFields runs.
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

    static SoTextureCoordinateObject()
    {
        // Set before NativeDerivedClassInit, which throws while the flag is false.
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
