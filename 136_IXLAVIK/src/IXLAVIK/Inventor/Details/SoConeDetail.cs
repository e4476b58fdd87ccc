/*
 * Wraps a native cone pick detail so managed code can read and set the hit part. The static
 * constructor marks the class initialized, forces SoNetBase's static setup, then runs the native
 * class registration. Every constructor throws if that flag is still false. An instance is bound
 * to its native object through SetUnmanagedHandle, after which SetPart and GetPart forward the
 * part number through that handle.
 */
#nullable disable
using System;
using System.ComponentModel;
using IXLAVIK.Inventor.Nodes;

namespace IXLAVIK.Inventor.Details
{
    public class SoConeDetail : SoDetail
    {
        static bool classInitialized;


        /// <summary>
        /// Initialize wrapper class.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                Module1.btlp();
            }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static SoConeDetail()
        {
            // The flag is set first because NativeDerivedClassInit throws while it is still false.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run ahead of the native registration below.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        /// <summary>
        /// Dummy constructor because of static constructor.
        /// </summary>
        protected internal SoConeDetail(ConstructorCommand c)
          : base(c)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Internal Inventor Mentor constructor.
        /// </summary>
        protected internal unsafe SoConeDetail(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Inheritance)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // Binds this wrapper to the given native object; InitializeManagedFields runs only
            // once the handle is set.
            SetUnmanagedHandle((IntPtr)obj);

            InitializeManagedFields();
        }


        /// <summary>
        /// Sets part of cone hit.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void SetPart(int _part)
        {
            global::SoConeDetail* ptrThis = (global::SoConeDetail*)UnmanagedHandle.ToPointer();

            // The part number is passed through unchanged, with no range check in this method.
            Module1.cvsf(ptrThis, _part);
            // Keeps this wrapper reachable until the native call returns, so its handle stays
            // valid during the call.
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Returns part of cone hit.
        /// </summary>
        public unsafe int GetPart()
        {
            int __result0;
            global::SoConeDetail* ptrThis = (global::SoConeDetail*)UnmanagedHandle.ToPointer();

            __result0 = Module1.cvse(ptrThis);

            GC.KeepAlive(this);
            return __result0;
        }
    }
}
