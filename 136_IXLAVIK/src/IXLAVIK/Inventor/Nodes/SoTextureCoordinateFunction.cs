/*
 * Wraps a native SoTextureCoordinateFunction object and serves as the shared base for the
 * texture-coordinate function nodes in this namespace, adding no fields itself. The static
 * constructor sets classInitialized, forces SoNetBase's static setup and runs Module1.corw; both
 * instance constructors check that flag and dispose the wrapper if a step throws.
 */
using IXLAVIK.Inventor.Interfaces;
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Nodes;

public unsafe class SoTextureCoordinateFunction : SoNode
{
    private static bool classInitialized;
    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.corw();
    }

    protected internal SoTextureCoordinateFunction(IntPtr obj, ConstructorCommand c)
        : base(ConstructorCommand.Disable)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // The rewrapped pointer equals obj, so the handle attached here is the caller's native
            // object itself.
            global::SoTextureCoordinateFunction* ptr = (global::SoTextureCoordinateFunction*)obj.ToPointer();
            IntPtr zero = new IntPtr(ptr);
            SetUnmanagedHandle(zero, undefinedType: true);
            base.InitializeManagedFields();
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

    protected internal SoTextureCoordinateFunction(ConstructorCommand c)
        : base(c)
    {
        // Remains false if the guard throws, and the finally block then disposes this object.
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

    static SoTextureCoordinateFunction()
    {
        // Set before NativeDerivedClassInit, which throws while the flag is false.
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
