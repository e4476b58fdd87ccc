/*
 * Wraps a native value object from the Dicom reader and reads it as an integer, unsigned integer,
 * double or string. Each indexed getter passes the native handle and an index to a Module1
 * function and keeps the wrapper alive across the call. The parameterless getters read index 0,
 * and AsString reads the whole value at once. String results are never null.
 */
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.VolumeViz.Readers.Dicom
{
    public partial class SiDicomValue : IXLAVIK.Inventor.SoNetBase
    {
        private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;

        /// <summary>
        /// BUFFER through DOUBLE take 0 through 4 in declared order.
        /// </summary>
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
        /// Example: GetInt() and GetInt(0UL) make the identical native call; pass an index to reach
        /// other elements.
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

        /// <summary>Element index of a multi-valued entry, as an integer.</summary>
        public unsafe long GetInt(ulong index)
        {
            // The index goes to native code as given; no managed bounds test is made.
            long result = global::Module1.SiDicomValue_getInt((global::SiDicomValue*)this.UnmanagedHandle.ToPointer(), index);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>Element index of a multi-valued entry, as text.</summary>
        public unsafe string GetString(ulong index)
        {
            string result = global::Module1.SiDicomValue_getString((global::SiDicomValue*)this.UnmanagedHandle.ToPointer(), index);
            GC.KeepAlive(this);
            // A null from the native side becomes string.Empty, so a missing string and an empty
            // one look the same to callers.
            return result ?? string.Empty;
        }

        /// <summary>Element index of a multi-valued entry, as a double.</summary>
        public unsafe double GetDouble(ulong index)
        {
            double result = global::Module1.SiDicomValue_getDouble((global::SiDicomValue*)this.UnmanagedHandle.ToPointer(), index);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>Element index of a multi-valued entry, as an unsigned integer.</summary>
        public unsafe ulong GetUInt(ulong index)
        {
            ulong result = global::Module1.SiDicomValue_getUInt((global::SiDicomValue*)this.UnmanagedHandle.ToPointer(), index);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>The whole value as text (values of a multi-valued entry separated by a backslash).</summary>
        public unsafe string AsString()
        {
            string result = global::Module1.SiDicomValue_asString((global::SiDicomValue*)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            // Same null-to-empty rule as GetString, applied to the whole-value text.
            return result ?? string.Empty;
        }
    }
}
