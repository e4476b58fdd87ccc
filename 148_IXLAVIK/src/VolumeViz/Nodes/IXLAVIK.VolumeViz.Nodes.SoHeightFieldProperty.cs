/*
 * Wraps a native height-field property node, a volume-data node with no managed members beyond
 * construction. The static constructor marks the class ready, forces SoNetBase's static setup and
 * runs native class setup. Instances are built through the two protected internal constructors.
 * The one taking a native pointer stores the handle, sets CandidateForStrongReference and
 * initializes managed fields.
 */
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.VolumeViz.Nodes
{
    public partial class SoHeightFieldProperty : IXLAVIK.VolumeViz.Nodes.SoVolumeData
    {
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            Module1.lxg();
        }

        protected internal unsafe SoHeightFieldProperty(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.UNTYPED_OBJECT)
        {
            bool constructorResult = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                global::SoHeightFieldProperty* to = (global::SoHeightFieldProperty*)obj.ToPointer();
                System.IntPtr from1 = new System.IntPtr(to);
                this.SetUnmanagedHandle(from1, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                constructorResult = true;
            }
            finally
            {
                // A failure anywhere above, the class-initialization check included, disposes the
                // partly built object through the base before the exception propagates.
                if (!constructorResult) base.Dispose(true);
            }
        }

        protected internal SoHeightFieldProperty(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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

        static SoHeightFieldProperty()
        {
            // Set first because NativeDerivedClassInit checks this flag and would throw otherwise.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
