/*
 * Wraps a native node with one enum field, geomInterpretation, choosing among eight ways to
 * interpret 1D mesh geometry. The default constructor creates the native object by class name. The
 * handle constructor attaches it and builds the field wrapper before the inherited fields. The
 * static constructor initialises the native class once, and the getter throws after disposal.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
    public partial class PoMesh1DHints : PoNode
    {
        /// <summary>
        /// Every member has an explicit number from 0 to 7, so reordering the members keeps their
        /// values.
        /// </summary>
        public enum GeomInterpretations
        {
            AS_IS = 0,
            SMOOTH = 1,
            STAIRS_X = 2,
            STAIRS_Y = 3,
            HISTO_X = 4,
            HISTO_Y = 5,
            STAIRS_2X = 6,
            STAIRS_2Y = 7,
        }

        /// <summary>
        /// Set first in the static constructor. Every constructor throws while it is false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Assigned only in InitializeManagedFields; null on the command-only constructor path.
        /// </summary>
        private SoSFEnum<GeomInterpretations> m_geomInterpretation;

        #region Fields

        public SoSFEnum<GeomInterpretations> geomInterpretation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_geomInterpretation;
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
            NativeMethods.PoMesh1DHints__nativeInitClass();
        }

        /// <summary>
        /// Creates the native object by class name and hands the pointer to the handle constructor.
        /// </summary>
        public unsafe PoMesh1DHints() : this(new IntPtr(global::Module1.NewNativeObject("PoMesh1DHints")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Gives the base MANAGED_FROM_UNMANAGED regardless of c. The handle is set before the
        /// field is added, and any throw disposes the object.
        /// </summary>
        protected internal unsafe PoMesh1DHints(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.MANAGED_FROM_UNMANAGED)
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
        /// Adds "geomInterpretation" on the native node, then the inherited fields. This needs
        /// UnmanagedHandle already set.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_geomInterpretation = new SoSFEnum<GeomInterpretations>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "geomInterpretation")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Checks the static flag only and creates no field wrapper.
        /// </summary>
        protected internal PoMesh1DHints(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        #endregion

        /// <summary>
        /// Sets the flag before NativeDerivedClassInit checks it, and forces SoNetBase's static
        /// constructor to run before the native class is initialised.
        /// </summary>
        static PoMesh1DHints()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
