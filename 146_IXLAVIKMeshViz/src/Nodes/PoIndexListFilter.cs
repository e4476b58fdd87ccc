/*
 * Wraps a native 1D mesh filter node whose own field is an integer list named index. The default
 * constructor creates the native object by class name. The handle constructor attaches it, then
 * builds the index wrapper before the PoMesh1DFilter side adds its fields. The static constructor
 * initialises the native class once, and the getter throws after disposal.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
    public partial class PoIndexListFilter : PoMesh1DFilter
    {
        /// <summary>
        /// Set first in the static constructor. Every constructor throws while it is still false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Null until InitializeManagedFields runs on the handle constructor path.
        /// </summary>
        private SoMFInt32 m_index;

        #region Fields

        public SoMFInt32 index
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_index;
            }
        }

        #endregion

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.PoIndexListFilter__nativeInitClass();
        }

        /// <summary>
        /// Creates the native object by class name and passes its pointer on with CreateInstance.
        /// </summary>
        public unsafe PoIndexListFilter() : this(new IntPtr(global::Module1.NewNativeObject("PoIndexListFilter")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Passes MANAGED_FROM_UNMANAGED to the base whatever c is. The handle is set before the
        /// fields are added, and on any throw the finally block disposes the object.
        /// </summary>
        protected internal unsafe PoIndexListFilter(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.MANAGED_FROM_UNMANAGED)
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
        /// Adds "index" on the native node, then the inherited fields. The handle must already be
        /// set.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_index = new SoMFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "index")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Checks the static flag only. The index wrapper is not created on this path.
        /// </summary>
        protected internal PoIndexListFilter(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// Flag first, then SoNetBase's static constructor, then native class init, which needs the
        /// flag set.
        /// </summary>
        static PoIndexListFilter()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
