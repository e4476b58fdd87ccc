/*
 * Wraps a native table of 2-D morphological kernels. Kernels are added one at a time through
 * InsertKernel and counted with GetNumKernels, and both forward to native calls on the held
 * handle.
 */
namespace IXLAVIK.ImageViz.Nodes.Luts
{
using System;
using IXLAVIK.Inventor.Fields;

    public partial class SoMorphoLut2D : SoFieldContainer
    {
        protected internal SoMorphoLut2D(Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        protected internal unsafe SoMorphoLut2D(IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : base(Inventor.SoNetBase.ConstructorCommand.NO)
        {
            // Left false if handle or field setup throws, so finally disposes the object rather
            // than leaving a half-built wrapper.
            bool raiseErrors = false;

            try
            {
                global::SoMorphoLut2D* ptr = (global::SoMorphoLut2D*) obj;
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

        public unsafe SoMorphoLut2D() : this(new IntPtr(global::Module1.NewNativeObject("SoMorphoLut2D")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// None and Rotations are aliases with the same values as INSERT_NEW (0) and INSERT_OR (1),
        /// so either name sends the same integer to the native call.
        /// </summary>
        public enum InsertModes
        {
            INSERT_NEW,
            INSERT_OR,
            None = INSERT_NEW,
            Rotations = INSERT_OR
        }

        /// <summary>
        /// Adds the kernel turned by rotation eighths of a turn: as a new kernel of the table
        /// (INSERT_NEW), or merged with the last one (INSERT_OR).
        /// </summary>
        public unsafe void InsertKernel(SbKernel2i32 kernel, InsertModes insertMode, uint rotation)
        {
            IntPtr p = this.UnmanagedHandle;
            // The mode is passed as its integer value and the kernel as its native handle.
            global::Module1.SoMorphoLut2D_insertKernel((global::SoMorphoLut2D*)p.ToPointer(), (void*)IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(kernel), (int)insertMode, rotation);
            // Keeps kernel reachable until the native call returns, so collection can't free the
            // object behind the handle mid-call.
            GC.KeepAlive(kernel);
        }

        public unsafe ulong GetNumKernels()
        {
            ulong ret;

            IntPtr p = this.UnmanagedHandle;
            // The count is read from the native table on every call, not cached.
            ret = SoMorphoLut2D_getNumKernels((global::SoMorphoLut2D*)p.ToPointer());
            return ret;
        }
    }
}
