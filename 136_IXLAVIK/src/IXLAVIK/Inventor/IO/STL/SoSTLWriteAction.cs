namespace IXLAVIK.Inventor.IO.STL
{
using System;
using IXLAVIK.Inventor.Actions;

    /// <summary>
    /// Writes the triangles of the scene graph it is applied to into an STL file.
    /// </summary>
    public class SoSTLWriteAction : SoAction
    {
        protected internal unsafe SoSTLWriteAction(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Inheritance)
        {
            // Adopts the given native pointer; the base does not create its own.
            SetUnmanagedHandle(obj);
            InitializeManagedFields();
        }

        public unsafe SoSTLWriteAction()
            : this(new IntPtr(global::Module1.NewNativeObject("SoSTLWriteAction")), ConstructorCommand.CreateInstance)
        {
        }

        /// <summary>
        /// The file that Apply writes.
        /// </summary>
        public unsafe void SetOutputFileName(string fileName)
        {
            global::Module1.SoSTLWriteAction_setOutputFileName((global::SoSTLWriteAction*)UnmanagedHandle.ToPointer(), fileName);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// True writes binary STL, false ASCII; sent as 1 or 0.
        /// </summary>
        public unsafe void SetBinaryOutput(bool binary)
        {
            global::Module1.SoSTLWriteAction_setBinaryOutput((global::SoSTLWriteAction*)UnmanagedHandle.ToPointer(), binary ? 1 : 0);
            GC.KeepAlive(this);
        }
    }
}
