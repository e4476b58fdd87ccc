/*
 * Wraps a native fence-slice detail object for managed code, adding nothing beyond construction.
 * The static constructor sets the class flag, forces SoNetBase's static setup, then runs native
 * class setup through Module1.loj. Each constructor throws if the flag is unset. The pointer
 * constructor adopts an existing native object as its handle, then initializes managed fields.
 */
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.VolumeViz.Details
{
    public class SoFenceSliceDetail : IXLAVIK.VolumeViz.Details.SoVolumeDetail
    {
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            Module1.loj();
        }

        protected internal unsafe SoFenceSliceDetail(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.UNTYPED_OBJECT)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::SoFenceSliceDetail* to = (global::SoFenceSliceDetail*)obj.ToPointer();
            System.IntPtr from1 = new System.IntPtr(to);
            this.SetUnmanagedHandle(from1);
            this.InitializeManagedFields();
        }

        protected internal SoFenceSliceDetail(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
        }

        static SoFenceSliceDetail()
        {
            // Set before NativeDerivedClassInit, which checks it and would otherwise throw.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
