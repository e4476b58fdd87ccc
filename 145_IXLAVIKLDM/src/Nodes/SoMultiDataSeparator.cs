namespace IXLAVIK.LDM.Nodes
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using static IXLAVIK.Inventor.SoNetBase;
using IXLAVIK.Inventor.Fields;
using System;

    /// <summary>
    /// The <B>SoMultiDataSeparator</B> node is a subclass of <B>IXLAVIK.Inventor.SoSeparator</B> dedicated to the rendering of multiple data sets.
    /// </summary>
    /// <remarks>
    /// <B>SoMultiDataSeparator</B> works like a standard <B>IXLAVIK.Inventor.SoSeparator</B> except that it renders several data sets in one pass.
    /// </remarks>
    public class SoMultiDataSeparator : IXLAVIK.Inventor.Nodes.SoSeparator
    {
        /// <summary>
        /// This class has no managed fields of its own; construction only sets the handle and the
        /// base fields.
        /// </summary>
        private static bool classInitialized;

        static SoMultiDataSeparator()
        {
            // Set before registration so NativeDerivedClassInit does not throw.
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
            NativeMethods.SoMultiDataSeparator_InitClass();
        }

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal unsafe SoMultiDataSeparator(IntPtr obj, ConstructorCommand c) :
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
                // Only the base SoSeparator fields are set up, as this class declares none of its
                // own.
                base.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe SoMultiDataSeparator() : this(new IntPtr(global::Module1.NewNativeObject("SoMultiDataSeparator")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal SoMultiDataSeparator(ConstructorCommand c) : base(c)
        {
            // The base object is disposed before throwing, so no native node is left without an
            // owner.
            if (!classInitialized)
            {
                base.Dispose(true);
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }
    }
}
