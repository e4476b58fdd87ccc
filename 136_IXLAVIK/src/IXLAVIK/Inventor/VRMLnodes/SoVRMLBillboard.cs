/*
 * Wraps a native node derived from SoVRMLGroup that exposes axisOfRotation and useSphereBBox field
 * wrappers through getters that check for disposal. The static constructor sets the type's flag,
 * makes sure SoNetBase is initialized and calls Module1.dsev, and the constructors refuse to run
 * until that flag is set.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

    [Obsolete("See documentation for more details"), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoVRMLBillboard : SoVRMLGroup
    {
        /// <summary>
        /// Private static, separate from SoVRMLGroup's flag.
        /// </summary>
        private static bool classInitialized;
        private SoSFBool m_useSphereBBox;
        private SoSFVec3f m_axisOfRotation;

        /// <summary>
        /// Throws ObjectDisposedException once HasDispose is true; useSphereBBox follows the same
        /// rule.
        /// </summary>
        public SoSFVec3f axisOfRotation
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_axisOfRotation;
            }
        }

        public SoSFBool useSphereBBox
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_useSphereBBox;
            }
        }

        /// <summary>
        /// Module1.dsev runs only after classInitialized is true.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.dsev();
        }

        /// <summary>
        /// Passes ConstructorCommand.Disable up the chain, binds obj as the handle, then runs
        /// InitializeManagedFields; a throw disposes the object in finally.
        /// </summary>
        protected internal unsafe SoVRMLBillboard(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            unchecked
            {
                bool allocationSucceeded = false;
                try
                {
                    if (!classInitialized)
                    {
                        throw new Exception("Unexpected behavior of static constructors.");
                    }
                    IntPtr ptr;
                    global::SoVRMLBillboard* objPtr = (global::SoVRMLBillboard*)obj.ToPointer();
                    ptr = new IntPtr(objPtr);
                    this.SetUnmanagedHandle(ptr, true);
                    this.InitializeManagedFields();
                    allocationSucceeded = true;
                }
                finally
                {
                    if (!allocationSucceeded)
                    {
                        base.Dispose(true);
                    }
                }
            }
        }

        /// <summary>
        /// Command-only path; c goes to SoVRMLGroup unchanged.
        /// </summary>
        protected internal SoVRMLBillboard(ConstructorCommand c) : base(c)
        {
            unchecked
            {
                bool allocationSucceeded = false;
                try
                {
                    if (!classInitialized)
                    {
                        throw new Exception("Unexpected behavior of static constructors.");
                    }
                    allocationSucceeded = true;
                }
                finally
                {
                    if (!allocationSucceeded)
                    {
                        base.Dispose(true);
                    }
                }
            }
        }

        /// <summary>
        /// Flag first so the guard in NativeDerivedClassInit passes, then SoNetBase's initializer,
        /// then Module1.dsev.
        /// </summary>
        static SoVRMLBillboard()
        {
            unchecked
            {
                classInitialized = true;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                NativeDerivedClassInit();
            }
        }
    }
}
