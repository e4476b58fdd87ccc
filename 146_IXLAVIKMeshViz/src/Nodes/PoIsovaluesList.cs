/*
 * Wraps a native node that holds a float list named isovaluesList. The default constructor creates
 * the native object by class name. The handle constructor attaches it and builds the field
 * wrapper. The static constructor initialises the native class once. The two SetRegularIsoList
 * overloads compute nothing in managed code: each passes its arguments to the same native entry
 * point and keeps this object alive until the call returns.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
    public partial class PoIsovaluesList : PoNode
    {
        /// <summary>
        /// Set first in the static constructor. Every constructor throws while it is false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Created in InitializeManagedFields; null if only the command-only constructor ran.
        /// </summary>
        private SoMFFloat m_isovaluesList;

        #region Fields

        public SoMFFloat isovaluesList
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_isovaluesList;
            }
        }

        #endregion

        #region Initialization
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.PoIsovaluesList__nativeInitClass();
        }

        /// <summary>
        /// Checks the static flag only. A failure disposes the object in finally.
        /// </summary>
        protected internal PoIsovaluesList(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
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
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Attaches an existing native object, always giving the base MANAGED_FROM_UNMANAGED. The
        /// handle must be set before the field is added, and any throw disposes the object.
        /// </summary>
        protected internal unsafe PoIsovaluesList(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.MANAGED_FROM_UNMANAGED)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                SetUnmanagedHandle(new IntPtr((void*)obj), true);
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

        /// <summary>
        /// Adds "isovaluesList" on the native node, then the inherited fields. This needs
        /// UnmanagedHandle already set.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_isovaluesList = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isovaluesList")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object by class name and hands the pointer to the handle constructor.
        /// </summary>
        public unsafe PoIsovaluesList() : this(new System.IntPtr(global::Module1.NewNativeObject("PoIsovaluesList")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        #endregion

        /// <summary>
        /// Flag first, then SoNetBase's static constructor, then native class init, which checks
        /// the flag.
        /// </summary>
        static PoIsovaluesList()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Passes min, max and numValues to the native node in that order. GC.KeepAlive holds this
        /// object until the call has returned.
        /// </summary>
        public unsafe void SetRegularIsoList(float min, float max, int numValues)
        {
            IntPtr tmpThisObject = UnmanagedHandle;
            {
                NativeMethods.PoIsovaluesList_SetRegularIsoList(tmpThisObject.ToPointer(), min, max, numValues);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Calls the same native entry point as the other overload, with the count first, then
        /// firstValue and step. There is no range checking on this side.
        /// </summary>
        public unsafe void SetRegularIsoList(int numValues, float firstValue, float step)
        {
            IntPtr tmpThisObject = UnmanagedHandle;
            {
                NativeMethods.PoIsovaluesList_SetRegularIsoList(tmpThisObject.ToPointer(), numValues, firstValue, step);
                GC.KeepAlive(this);
            }
        }
    }
}
