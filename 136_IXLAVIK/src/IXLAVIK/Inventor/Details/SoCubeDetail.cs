/*
 * Wraps a native cube pick detail so managed code can read and set the hit part. Static setup runs
 * in a fixed order: set the initialized flag, run SoNetBase's static constructor, then the native
 * registration. Every constructor throws if that flag is false. Once SetUnmanagedHandle attaches
 * the native object, SetPart and GetPart pass the integer part through that handle.
 */
#nullable disable
using System;
using System.ComponentModel;
using IXLAVIK.Inventor.Nodes;

namespace IXLAVIK.Inventor.Details
{
    public class SoCubeDetail : SoDetail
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
                Module1.btwy();
            }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static SoCubeDetail()
        {
            // Must precede NativeDerivedClassInit, which throws while this flag is false.
            classInitialized = true;
            // Runs SoNetBase's static constructor before this class registers its native side.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Dummy constructor because of static constructor.
        /// </summary>
        protected internal SoCubeDetail(ConstructorCommand c)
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
        protected internal unsafe SoCubeDetail(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Inheritance)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // The base always receives Inheritance, whatever c holds; the native pointer is
            // attached here instead.
            SetUnmanagedHandle((IntPtr)obj);

            InitializeManagedFields();
        }

        /// <summary>
        /// Sets part of cube hit.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void SetPart(int _part)
        {
            global::SoCubeDetail* ptrThis = (global::SoCubeDetail*)UnmanagedHandle.ToPointer();

            // The integer goes to the native object as given, without any range check here.
            Module1.cvvb(ptrThis, _part);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Returns part of cube hit.
        /// </summary>
        public unsafe int GetPart()
        {
            int __result0;
            global::SoCubeDetail* ptrThis = (global::SoCubeDetail*)UnmanagedHandle.ToPointer();

            __result0 = Module1.cvva(ptrThis);

            // Stops the wrapper being collected before the native read completes.
            GC.KeepAlive(this);
            return __result0;
        }
    }
}
