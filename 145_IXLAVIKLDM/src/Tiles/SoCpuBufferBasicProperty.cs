/*
 * Managed wrapper for a CPU buffer property built on SoCpuBufferObject, and the base of
 * SoCpuBufferAsyncBasicProperty. A static constructor sets classInitialized, forces SoNetBase's
 * type initializer, then calls the native initClass. The command constructor only checks that
 * flag, while the pointer constructor also adopts the native pointer and initializes managed
 * fields.
 */
namespace IXLAVIK.LDM.Tiles
{
using System;
using System.Runtime.ConstrainedExecution;
using System.Security;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Registry;
using IXLAVIK.LDM.Tiles;
using IXLAVIK.Shared;

    public partial class SoCpuBufferBasicProperty : SoCpuBufferObject
    {
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            // Guards the native init so that it runs only after the static constructor has set the
            // flag.
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBasicProperty_initClass();
        }

        protected internal SoCpuBufferBasicProperty(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            var flag = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        protected internal unsafe SoCpuBufferBasicProperty(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.None)
        {
            var flag = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // flag is false here only when the check, handle adoption or field setup threw.
                // Dispose(true) then undoes the partial wrapper, and the exception still
                // propagates.
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        static SoCpuBufferBasicProperty()
        {
            // Set first, because NativeDerivedClassInit throws while it is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
