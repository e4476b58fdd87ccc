/*
 * Wraps a native DICOM element and hands out its value as a managed SiDicomValue.
 */
namespace IXLAVIK.VolumeViz.Readers.Dicom
{
    using global::System;
    using global::IXLAVIK.Inventor;
    using global::IXLAVIK.VolumeViz.Readers.Dicom;

    public partial class SiDicomElement : SoNetBase
    {
        private static SoNetBase.DeleteDelegate deleteDelegate;

        /// <exclude/>
        protected internal SiDicomElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(c)
        {
        }

        /// <exclude/>
        protected internal unsafe SiDicomElement(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(SoNetBase.ConstructorCommand.DoNotConstruct)
        {
            global::System.IntPtr h;
            // Takes the native pointer as its handle without allocating anything.
            global::SiDicomElement* pObj = (global::SiDicomElement*)obj.ToPointer();
            h = new global::System.IntPtr(pObj);
            this.SetUnmanagedHandle(h);
            this.InitializeManagedFields();
        }

        /// <summary>The value of the element (null when it has none).</summary>
        public unsafe SiDicomValue GetValue()
        {
            // Module1 returns the native value pointer; GetManagedObject turns it into an
            // SiDicomValue after KeepAlive has held this wrapper through the call.
            void* value = global::Module1.SiDicomElement_getValue((global::SiDicomElement*)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return (SiDicomValue)SoNetBase.GetManagedObject(value, typeof(SiDicomValue));
        }
    }
}
