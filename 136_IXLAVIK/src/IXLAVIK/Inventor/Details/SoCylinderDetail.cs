/*
 * Wraps a native cylinder pick detail so managed code can read and set the hit part. The static
 * constructor first sets the initialized flag, then forces SoNetBase's static setup, then calls
 * the native class registration. Each constructor throws if that flag never got set. After
 * SetUnmanagedHandle attaches a native object, SetPart and GetPart relay the part number through
 * it.
 */
#nullable disable
using System;
using System.ComponentModel;
using IXLAVIK.Inventor.Nodes;

namespace IXLAVIK.Inventor.Details
{
    public class SoCylinderDetail : SoDetail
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
                Module1.buak();
            }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static SoCylinderDetail()
        {
            // Set before NativeDerivedClassInit, which throws if it reads this flag as false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Native registration comes last, after SoNetBase's static constructor has been forced
            // to run.
            NativeDerivedClassInit();
        }


        /// <summary>
        /// Dummy constructor because of static constructor.
        /// </summary>
        protected internal SoCylinderDetail(ConstructorCommand c)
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
        protected internal unsafe SoCylinderDetail(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Inheritance)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // Attaches the supplied native pointer; the base was given Inheritance regardless of
            // c.
            SetUnmanagedHandle((IntPtr)obj);

            InitializeManagedFields();
        }


        /// <summary>
        /// Sets part of cylinder hit.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void SetPart(int _part)
        {
            global::SoCylinderDetail* ptrThis = (global::SoCylinderDetail*)UnmanagedHandle.ToPointer();

            // No range check happens here; the integer reaches the native object unchanged.
            Module1.cvvt(ptrThis, _part);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Returns part of cylinder hit.
        /// </summary>
        public unsafe int GetPart()
        {
            int __result0;
            global::SoCylinderDetail* ptrThis = (global::SoCylinderDetail*)UnmanagedHandle.ToPointer();

            __result0 = Module1.cvvs(ptrThis);

            // Keeps this wrapper alive until the native call returns, so its handle stays valid.
            GC.KeepAlive(this);
            return __result0;
        }
    }
}
