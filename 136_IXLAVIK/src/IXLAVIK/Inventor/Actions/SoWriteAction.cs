#nullable disable
using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Actions
{
    /// <summary>
    /// Wraps the native write action; only its output object is exposed here.
    /// </summary>
    public class SoWriteAction : SoAction
    {
        private static bool classInitialized;

        /// <summary>
        /// Initialize wrapper class.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                Module1.csxh();
            }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static SoWriteAction()
        {
            // Must come before NativeDerivedClassInit, which throws while this is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Dummy constructor because of static constructor.
        /// </summary>
        protected internal SoWriteAction(ConstructorCommand c)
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
        protected internal unsafe SoWriteAction(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Inheritance)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // Adopts the given native pointer; the base constructor is told Inheritance so it does
            // not create its own.
            SetUnmanagedHandle((IntPtr)obj);

            InitializeManagedFields();
        }

        /// <summary>
        /// A write action with its own output (standard output until a file is opened on it).
        /// </summary>
        public unsafe SoWriteAction()
            : this(new IntPtr(global::Module1.SoWriteAction_new(null)), ConstructorCommand.CreateInstance)
        {
        }

        /// <summary>
        /// A write action that writes to out.
        /// </summary>
        public unsafe SoWriteAction(SoOutput @out)
            : this(new IntPtr(global::Module1.SoWriteAction_new((global::SoOutput*)SoNetBase.GetUnmanagedHandle(@out).ToPointer())), ConstructorCommand.CreateInstance)
        {
            GC.KeepAlive(@out);
        }


        /// <summary>
        /// Returns the output file to write to.
        /// </summary>
        public unsafe SoOutput GetOutput()
        {
            SoOutput __result0;
            global::SoWriteAction* ptrThis = (global::SoWriteAction*)UnmanagedHandle.ToPointer();
            {
                global::SoOutput* ptr0;

                // The output belongs to the native action; the wrapper only looks up a managed
                // object for it.
                ptr0 = global::Module1.ddvw(ptrThis);

                // A null native pointer gives null instead of a lookup; otherwise the existing
                // managed wrapper is found or made through SoNetBase.
                __result0 = ptr0 != null ? (SoOutput)SoNetBase.LookupManagedObject((IntPtr)ptr0, typeof(SoOutput)) : null;
            }

            GC.KeepAlive(this);
            return __result0;
        }
    }
}
