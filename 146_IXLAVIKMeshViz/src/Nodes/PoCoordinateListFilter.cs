/*
 * Wraps a native 1D mesh filter node with two fields: an axis enum choosing X or Y, and a float
 * list named coord. The default constructor makes the native object by class name. The handle
 * constructor attaches it and creates both field wrappers before the PoMesh1DFilter side adds its
 * own. The static constructor initialises the native class once, and the field getters throw after
 * disposal.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
    public partial class PoCoordinateListFilter : PoMesh1DFilter
    {
        /// <summary>
        /// Members carry explicit numbers, so reordering them leaves each member's value unchanged.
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
        /// Like m_coord, this is null until InitializeManagedFields runs.
        /// </summary>
        private SoSFEnum<AxisType> m_axis;

        private SoMFFloat m_coord;

        #region Fields

        public SoMFFloat coord
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_coord;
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
            NativeMethods.PoCoordinateListFilter__nativeInitClass();
        }

        public unsafe PoCoordinateListFilter() : this(new IntPtr(global::Module1.NewNativeObject("PoCoordinateListFilter")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Attaches an existing native object, passing MANAGED_FROM_UNMANAGED to the base whatever
        /// c is. The handle must be set before the fields are added. If any step throws, the
        /// finally block disposes the object.
        /// </summary>
        protected internal unsafe PoCoordinateListFilter(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.MANAGED_FROM_UNMANAGED)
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
        /// Adds axis, then coord, on the native node; both calls need the handle set beforehand.
        /// Because this hides the base method, the base call is needed to add the inherited fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_axis = new SoSFEnum<AxisType>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "axis")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_coord = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coord")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Checks the static flag but adds no field wrappers, so axis and coord stay null on this
        /// path.
        /// </summary>
        protected internal PoCoordinateListFilter(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// The flag must be true before NativeDerivedClassInit checks it. SoNetBase's static
        /// constructor is forced to run before the native class is initialised.
        /// </summary>
        static PoCoordinateListFilter()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
