/*
 * Wraps a native table of 3-D morphological kernels; this part adopts native pointers, declares
 * the insert modes and reads the kernel count.
 */
namespace IXLAVIK.ImageViz.Nodes.Luts
{
using System;
using IXLAVIK.Inventor.Fields;

    public partial class SoMorphoLut3D : SoFieldContainer
    {
        protected internal SoMorphoLut3D(Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        protected internal unsafe SoMorphoLut3D(IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : base(Inventor.SoNetBase.ConstructorCommand.NO)
        {
            // If setup throws before this becomes true, finally disposes the object.
            bool raiseErrors = false;

            try
            {
                global::SoMorphoLut3D* ptr = (global::SoMorphoLut3D*) obj;
                IntPtr p = new IntPtr(ptr);
                SetUnmanagedHandle(p, true);
                InitializeManagedFields();

                raiseErrors = true;
            }
            finally
            {
                if(!raiseErrors)
                    this.Dispose(true);
            }

            
        }

        /// <summary>
        /// Implicit numbering gives INSERT_NEW 0 and INSERT_OR 1, the same values as the 2-D
        /// table's modes.
        /// </summary>
        public enum InsertModes
        {
            INSERT_NEW,
            INSERT_OR
        }

        public unsafe ulong GetNumKernels()
        {
            ulong ret;

            IntPtr p = this.UnmanagedHandle;
            // The count is asked of the native table on each call.
            ret = SoMorphoLut3D_getNumKernels((global::SoMorphoLut3D*)p.ToPointer());
            return ret;
        }
    }
}
