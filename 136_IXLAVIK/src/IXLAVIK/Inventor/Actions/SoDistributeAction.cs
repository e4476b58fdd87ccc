/*
 * Wraps a native distribute action. The DistributeMethods enum is cast by numeric value to and
 * from the native DistributeMethod type, and both calls pass the wrapper's unmanaged handle
 * through Module1. As in the other action wrappers, the static constructor sets classInitialized,
 * forces SoNetBase's static setup and then runs Module1.buyi, and the constructors throw if that
 * has not happened.
 */
using System;
using System.Runtime.CompilerServices;

using IXLAVIK.Inventor.Nodes;

#pragma warning disable 1591

namespace IXLAVIK.Inventor.Actions
{
    public class SoDistributeAction : SoAction
    {
        /// <summary>
        /// The members take the default values ROUND_ROBIN = 0 and TRIANGLE_COUNT = 1. Because the
        /// conversions are plain casts, reordering them would change which native method is
        /// selected.
        /// </summary>
        public enum DistributeMethods 
        {
            ROUND_ROBIN,
            TRIANGLE_COUNT
        }

        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.buyi();
        }

        protected internal SoDistributeAction(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// The c argument is ignored: the base always receives CC_FORCE_NATLINKAGE, and obj is
        /// stored as the unmanaged handle before InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoDistributeAction(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.CC_FORCE_NATLINKAGE)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoDistributeAction* tmp_handle = (global::SoDistributeAction*)obj.ToPointer();
            SetUnmanagedHandle(new IntPtr(tmp_handle));
            InitializeManagedFields();
        }

        static SoDistributeAction()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        public unsafe void SetDistributeMethod(DistributeMethods distribMethod)
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            // The enum is cast unchanged, so a value of 1 reaches the native side as its value 1.
            global::Module1.cwdf((global::SoDistributeAction*)myunmanagedhandle.ToPointer(), (global::SoDistributeAction.DistributeMethod)distribMethod);

            GC.KeepAlive(this);
        }

        public unsafe DistributeMethods GetDistributeMethod()
        {
            global::SoDistributeAction.DistributeMethod retVal;
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            retVal = global::Module1.cwdg((global::SoDistributeAction*)myunmanagedhandle.ToPointer());

            GC.KeepAlive(this);
            return (DistributeMethods)retVal;
        }

        private static bool classInitialized = false;
    }
}


#pragma warning restore 1591
