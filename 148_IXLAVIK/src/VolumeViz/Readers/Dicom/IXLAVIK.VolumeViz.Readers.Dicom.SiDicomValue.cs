using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.VolumeViz.Readers.Dicom
{
    public partial class SiDicomValue : IXLAVIK.Inventor.SoNetBase
    {
        /// <summary>
        /// Shared per-type slot for the native delete callback; being static, every instance of
        /// this class uses the same delegate.
        /// </summary>
        private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;

        public enum ValueTypes
        {
            BUFFER,
            STRING,
            INT,
            UINT,
            DOUBLE
        }

        protected internal SiDicomValue(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        { }

        protected internal unsafe SiDicomValue(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.UNTYPED_OBJECT)
        {
            global::SiDicomValue* to = (global::SiDicomValue*)obj.ToPointer();
            System.IntPtr from1 = new System.IntPtr(to);
            this.SetUnmanagedHandle(from1);
            this.InitializeManagedFields();
        }

        /// <summary>
        /// The parameterless getters read element 0; use the indexed overloads for multi-valued
        /// entries.
        /// </summary>
        public long GetInt()
        {
            return GetInt(0UL);
        }

        public string GetString()
        {
            return GetString(0UL);
        }

        public double GetDouble()
        {
            return GetDouble(0UL);
        }

        public ulong GetUInt()
        {
            return GetUInt(0UL);
        }
    }
}
