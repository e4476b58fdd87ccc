/*
 * Wraps a native sequence object from the Dicom reader as an SoNetBase. The pointer constructor
 * stores an existing native object's address as the handle, then initializes managed fields.
 * Unlike the node wrappers, neither constructor checks class initialization or disposes on
 * failure.
 */
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.VolumeViz.Readers.Dicom
{
    public class SiDicomSequence : IXLAVIK.Inventor.SoNetBase
    {
        private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;

        protected internal SiDicomSequence(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        { }

        protected internal unsafe SiDicomSequence(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.UNTYPED_OBJECT)
        {
            global::SiDicomSequence* to = (global::SiDicomSequence*)obj.ToPointer();
            System.IntPtr from1 = new System.IntPtr(to);
            this.SetUnmanagedHandle(from1);
            this.InitializeManagedFields();
        }
    }
}
