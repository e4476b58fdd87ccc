/*
 * Wraps a native SoTextureCoordinate3 object and exposes its three-component point list and
 * forceSending flag through disposal-checked properties. The static constructor sets
 * classInitialized, forces SoNetBase's static setup and runs Module1.cocu. The pointer constructor
 * adopts an existing native object as the handle before building field wrappers, and either
 * instance constructor disposes the partial wrapper if a step throws.
 */
namespace IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Interfaces;
using System;
using System.Runtime.CompilerServices;


public unsafe partial class SoTextureCoordinate3 : SoNode
{
    private static bool classInitialized;

    private SoSFBool m_forceSending;

    private SoMFVec3f m_point;

    /// <summary>
    /// Returns the wrapper only while HasDispose is false, otherwise throws
    /// ObjectDisposedException.
    /// </summary>
    public SoMFVec3f point => !base.HasDispose ? m_point : throw new ObjectDisposedException("Object already disposed.");

    public SoSFBool forceSending => !base.HasDispose ? m_forceSending : throw new ObjectDisposedException("Object already disposed.");

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.cocu();
    }

    protected internal SoTextureCoordinate3(ConstructorCommand c)
        : base(c)
    {
        // Remains false if the guard throws, in which case the finally block disposes this object
        // before the exception propagates.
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

    protected internal SoTextureCoordinate3(IntPtr obj, ConstructorCommand c)
        : base(ConstructorCommand.Disable)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            global::SoTextureCoordinate3* ptr = (global::SoTextureCoordinate3*)obj.ToPointer();
            IntPtr zero = new IntPtr(ptr);
            // The rewrapped pointer is the same address as obj, so this attaches the caller's
            // native object as the handle.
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

    static SoTextureCoordinate3()
    {
        // Must precede NativeDerivedClassInit, which throws while the flag is false.
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
