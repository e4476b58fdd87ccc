/*
 * Wraps a native 1D mesh filter node whose own field is an integer named period. The handle
 * constructor attaches the native object and creates that wrapper before the PoMesh1DFilter side
 * adds its fields. The static constructor initialises the native class once, and the getter throws
 * after disposal.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
    public partial class PoPeriodIndexFilter : PoMesh1DFilter
    {
        /// <summary>
        /// Set first in the static constructor. Every constructor throws while it is false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Null until InitializeManagedFields runs on the handle constructor path.
        /// </summary>
        private SoSFInt32 m_period;

        #region Fields

        public SoSFInt32 period
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_period;
            }
        }

        #endregion

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.PoPeriodIndexFilter__nativeInitClass();
        }

        /// <summary>
        /// Gives the base MANAGED_FROM_UNMANAGED regardless of c. The handle is set before the
        /// field is added, and any throw disposes the object.
        /// </summary>
        protected internal unsafe PoPeriodIndexFilter(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.MANAGED_FROM_UNMANAGED)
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
        /// Adds "period" on the native node, then the inherited fields. The handle must already be
        /// set.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_period = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "period")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Checks the static flag only and creates no field wrapper.
        /// </summary>
        protected internal PoPeriodIndexFilter(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// Flag first, then SoNetBase's static constructor, then native class init, which checks
        /// the flag.
        /// </summary>
        static PoPeriodIndexFilter()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
