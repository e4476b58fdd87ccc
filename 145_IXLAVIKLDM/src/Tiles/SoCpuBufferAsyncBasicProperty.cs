/*
 * Managed wrapper for an async CPU buffer property, layered on SoCpuBufferBasicProperty. Its
 * static constructor marks the class ready, makes sure SoNetBase's static constructor has run,
 * then calls the native initClass. Each constructor first checks that readiness flag and disposes
 * itself if any step fails.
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

    public partial class SoCpuBufferAsyncBasicProperty : SoCpuBufferBasicProperty
    {
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferAsyncBasicProperty_initClass();
        }

        /// <summary>
        /// Passes the command to the base constructor, which makes its own readiness check before
        /// this class's check runs.
        /// </summary>
        protected internal SoCpuBufferAsyncBasicProperty(SoNetBase.ConstructorCommand c)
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

        /// <summary>
        /// The parameter c is not forwarded. The base gets None, and this constructor adopts obj
        /// itself after the readiness check.
        /// </summary>
        protected internal unsafe SoCpuBufferAsyncBasicProperty(IntPtr obj, SoNetBase.ConstructorCommand c)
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
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        static SoCpuBufferAsyncBasicProperty()
        {
            classInitialized = true;
            // RunClassConstructor runs SoNetBase's static constructor at most once, so repeating
            // it in each subclass has no effect after the first time.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
