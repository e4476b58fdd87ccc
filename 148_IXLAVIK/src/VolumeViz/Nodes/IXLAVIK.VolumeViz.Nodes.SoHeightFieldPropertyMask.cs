/*
 * Wraps a native height-field property mask node, built on SoVolumeData and adding only
 * construction logic. Static setup marks the class ready and runs SoNetBase's class constructor so
 * the base is set up first. It then calls Module1.maq through NativeDerivedClassInit. The pointer
 * constructor binds an existing native object, sets CandidateForStrongReference and initializes
 * managed fields, disposing through the base if any step throws.
 */
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.VolumeViz.Nodes
{
    public partial class SoHeightFieldPropertyMask : IXLAVIK.VolumeViz.Nodes.SoVolumeData
    {
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            Module1.maq();
        }

        protected internal unsafe SoHeightFieldPropertyMask(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.UNTYPED_OBJECT)
        {
            bool constructorResult = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                global::SoHeightFieldPropertyMask* to = (global::SoHeightFieldPropertyMask*)obj.ToPointer();
                System.IntPtr from1 = new System.IntPtr(to);
                this.SetUnmanagedHandle(from1, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                constructorResult = true;
            }
            finally
            {
                if (!constructorResult) base.Dispose(true);
            }
        }

        protected internal SoHeightFieldPropertyMask(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool constructorResult = false;
            try
            {
                // Throws if the static constructor has not set the flag; the finally block then
                // disposes the base-constructed object.
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                constructorResult = true;
            }
            finally
            {
                if (!constructorResult) base.Dispose(true);
            }
        }

        static SoHeightFieldPropertyMask()
        {
            classInitialized = true;
            // Forcing SoNetBase's class constructor here makes its static setup run before the
            // native class setup on the next line.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
