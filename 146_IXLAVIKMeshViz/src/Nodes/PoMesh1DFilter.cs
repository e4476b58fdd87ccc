/*
 * Wraps the native 1D mesh filter node class, which PoCoordinateListFilter, PoIndexListFilter,
 * PoPeriodFilter and PoPeriodIndexFilter derive from. It adds no fields of its own. Its static
 * constructor initialises the native class once. Its two constructors either attach an existing
 * native pointer or only check that static initialisation has happened.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
    public class PoMesh1DFilter : PoNode
    {
        /// <summary>
        /// Set first in the static constructor. Both constructors throw while it is false.
        /// </summary>
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.PoMesh1DFilter__nativeInitClass();
        }

        /// <summary>
        /// Attaches an existing native object and then runs InitializeManagedFields, which needs
        /// the handle set. The base gets MANAGED_FROM_UNMANAGED whatever c holds, and any throw
        /// disposes the object.
        /// </summary>
        protected internal unsafe PoMesh1DFilter(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.MANAGED_FROM_UNMANAGED)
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
        /// The derived filters' handle constructors reach this one through
        /// base(MANAGED_FROM_UNMANAGED). It only checks the flag.
        /// </summary>
        protected internal PoMesh1DFilter(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        static PoMesh1DFilter()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
