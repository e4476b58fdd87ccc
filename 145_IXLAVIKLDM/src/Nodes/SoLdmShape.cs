/*
 * Abstract managed base for native shape nodes that render volume data; having no public
 * constructor, it is created only through derived classes or from a native pointer, and its static
 * constructor registers the native class once.
 */
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using static IXLAVIK.Inventor.SoNetBase;
using IXLAVIK.Inventor.Fields;
using System;

namespace IXLAVIK.LDM.Nodes
{
    /// <summary>
    /// The <B>SoLdmShape</B> is the base class for classes implementing rendering of volume data.
    /// </summary>
    public abstract class SoLdmShape : IXLAVIK.Inventor.Nodes.SoShape
    {
        private static bool classInitialized;

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal unsafe SoLdmShape(IntPtr obj, ConstructorCommand c) :
            base(ConstructorCommand.INVALID)
        {
            bool constructed = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                // Calls the inherited field binding directly, as this class declares no fields of
                // its own.
                base.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                // Reached with constructed still false when the flag check or either setup step
                // throws; the object is then disposed and the exception continues.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal SoLdmShape(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                base.Dispose(true);
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        static SoLdmShape()
        {
            // Set first, because NativeDerivedClassInit throws while it is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Has to be called once
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.SoLdmShape_InitClass();
        }
    }
}
