/*
 * Wraps a native height-field geometry node, a volume-data node with no fields of its own here.
 * The public constructor has Module1.NewNativeObject make the native object and passes the pointer
 * on to the pointer constructor. That constructor stores the handle, sets
 * CandidateForStrongReference and initializes managed fields, disposing the object if any step
 * throws.
 */
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.VolumeViz.Nodes
{
    public partial class SoHeightFieldGeometry : IXLAVIK.VolumeViz.Nodes.SoVolumeData
    {
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            Module1.ltt();
        }

        protected internal unsafe SoHeightFieldGeometry(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.UNTYPED_OBJECT)
        {
            bool constructorResult = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                global::SoHeightFieldGeometry* to = (global::SoHeightFieldGeometry*)obj.ToPointer();
                System.IntPtr from1 = new System.IntPtr(to);
                this.SetUnmanagedHandle(from1, true);
                // Set after the handle is stored and before fields are initialized; if field setup
                // throws, the finally block still disposes the object.
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                constructorResult = true;
            }
            finally
            {
                if (!constructorResult) base.Dispose(true);
            }
        }

        public unsafe SoHeightFieldGeometry() : this(new IntPtr(global::Module1.NewNativeObject("SoHeightFieldGeometry")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        protected internal SoHeightFieldGeometry(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool constructorResult = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                constructorResult = true;
            }
            finally
            {
                if (!constructorResult) base.Dispose(true);
            }
        }

        static SoHeightFieldGeometry()
        {
            // Set first because NativeDerivedClassInit throws while it is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
