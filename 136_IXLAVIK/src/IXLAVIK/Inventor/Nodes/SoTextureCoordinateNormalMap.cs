/*
 * Wraps a native SoTextureCoordinateNormalMap object and adds no fields of its own beyond those of
 * SoTextureCoordinateFunction. The static constructor sets classInitialized, forces SoNetBase's
 * static setup and runs Module1.cotu; both instance constructors check that flag and dispose the
 * wrapper if a step throws.
 */
using IXLAVIK.Inventor.Misc;
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Nodes;

public unsafe class SoTextureCoordinateNormalMap : SoTextureCoordinateFunction
{
    private static bool classInitialized;
    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        Module1.cotu();
    }

    protected internal SoTextureCoordinateNormalMap(ConstructorCommand c)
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

    protected internal SoTextureCoordinateNormalMap(IntPtr obj, ConstructorCommand c)
        : base(ConstructorCommand.Disable)
    {
        bool flag = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            global::SoTextureCoordinateNormalMap* ptr = (global::SoTextureCoordinateNormalMap*)obj.ToPointer();
            IntPtr zero = new IntPtr(ptr);
            SetUnmanagedHandle(zero, undefinedType: true);
            // Only base fields are built, because this class declares none; the handle is attached
            // first.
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

    static SoTextureCoordinateNormalMap()
    {
        // Set before NativeDerivedClassInit, which throws while the flag is false.
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
