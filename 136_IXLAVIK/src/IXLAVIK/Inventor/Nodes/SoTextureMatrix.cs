/*
 * Wraps a native SoTextureMatrix object and exposes its single matrix field through a
 * disposal-checked property. The static constructor sets classInitialized, forces SoNetBase's
 * static setup and runs Module1.cpne. The pointer constructor adopts an existing native object as
 * the handle before building field wrappers, and either instance constructor disposes the partial
 * wrapper if a step throws.
 */
namespace IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Interfaces;
using System;
using System.Runtime.CompilerServices;


public unsafe partial class SoTextureMatrix : SoNode
{
    private static bool classInitialized;

    private SoSFMatrix m_matrix;

    /// <summary>
    /// Throws ObjectDisposedException once HasDispose is true rather than returning the wrapper.
    /// </summary>
    public SoSFMatrix matrix => !base.HasDispose ? m_matrix : throw new ObjectDisposedException("Object already disposed.");

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.cpne();
    }

    protected internal SoTextureMatrix(ConstructorCommand c)
        : base(c)
    {
        // Remains false if the guard throws, so the finally block disposes this object.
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

    protected internal SoTextureMatrix(IntPtr obj, ConstructorCommand c)
       : base(ConstructorCommand.Disable)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            global::SoTextureMatrix* ptr = (global::SoTextureMatrix*)obj.ToPointer();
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

    static SoTextureMatrix()
    {
        // Set before NativeDerivedClassInit, which throws while the flag is false.
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
