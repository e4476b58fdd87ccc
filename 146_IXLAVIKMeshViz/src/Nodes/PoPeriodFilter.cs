/*
 * Wraps a native 1D mesh filter node with an axis enum, X or Y, and a float field named period.
 * The handle constructor attaches the native object, then builds both field wrappers before the
 * PoMesh1DFilter side adds its own. The static constructor initialises the native class once, and
 * both getters throw after disposal.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
    public partial class PoPeriodFilter : PoMesh1DFilter
    {
        /// <summary>
        /// Members carry explicit numbers, so reordering them keeps each member's value.
        /// </summary>
        public enum AxisType
        {
            X = 0,
            Y = 1,
        }

        /// <summary>
        /// Set first in the static constructor. Every constructor throws while it is false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Like m_period, this is null until InitializeManagedFields runs.
        /// </summary>
        private SoSFEnum<AxisType> m_axis;

        private SoSFFloat m_period;

        #region Fields

        public SoSFFloat period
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

        public SoSFEnum<AxisType> axis
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_axis;
            }
        }

        #endregion

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.PoPeriodFilter__nativeInitClass();
        }

        /// <summary>
        /// Passes MANAGED_FROM_UNMANAGED to the base whatever c holds. The handle is set before the
        /// fields are added, and if any step throws, finally disposes the object.
        /// </summary>
        protected internal unsafe PoPeriodFilter(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.MANAGED_FROM_UNMANAGED)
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
        /// Adds axis, then period, on the native node; both calls need the handle already set. It
        /// then calls the hidden base method for the inherited fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_axis = new SoSFEnum<AxisType>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "axis")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_period = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "period")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Checks the static flag only, so axis and period stay null on this path.
        /// </summary>
        protected internal PoPeriodFilter(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// The flag must be true before NativeDerivedClassInit checks it, and SoNetBase's static
        /// constructor is forced to run first.
        /// </summary>
        static PoPeriodFilter()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
