/*
 * Wraps a native DICOM data set and looks up elements in it by tag, returning each native element
 * as a managed SiDicomElement.
 */
namespace IXLAVIK.VolumeViz.Readers.Dicom
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Runtime.InteropServices;
    using global::IXLAVIK;
    using global::IXLAVIK.Inventor;

    public partial class SiDicomDataSet : SoNetBase
    {
        private static SoNetBase.DeleteDelegate deleteDelegate;

        /// <exclude/>
        protected internal SiDicomDataSet(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(c)
        {
        }

        /// <exclude/>
        protected internal unsafe SiDicomDataSet(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(SoNetBase.ConstructorCommand.DoNotConstruct)
        {
            global::System.IntPtr h;
            // Takes the given native pointer as this wrapper's handle, then sets up managed
            // fields.
            global::SiDicomDataSet* pObj = (global::SiDicomDataSet*)obj.ToPointer();
            h = new global::System.IntPtr(pObj);
            this.SetUnmanagedHandle(h);
            this.InitializeManagedFields();
        }

        /// <summary>The element of the data set with that tag (null when there is none).</summary>
        public unsafe SiDicomElement GetElement(SoDicomTag tag)
        {
            // The tag's native handle is passed in; both wrappers are kept alive until the lookup
            // returns, and GetManagedObject maps the native result to an SiDicomElement.
            void* element = global::Module1.SiDicomDataSet_getElement((global::SiDicomDataSet*)this.UnmanagedHandle.ToPointer(), (global::SoDicomTag*)SoNetBase.GetUnmanagedHandle(tag).ToPointer());
            GC.KeepAlive(tag);
            GC.KeepAlive(this);
            return (SiDicomElement)SoNetBase.GetManagedObject(element, typeof(SiDicomElement));
        }
    }
}
