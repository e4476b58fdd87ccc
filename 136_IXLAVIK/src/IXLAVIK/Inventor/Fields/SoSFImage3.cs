namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Devices;

    /// <summary>
    /// Fields that holds images of any depth.
    /// </summary>
    unsafe public partial class SoSFImage3 : SoSField
    {
        /// <summary>
        /// Not shown in editor completion because only the disposal chain is meant to call it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal(Boolean disposingManaged)
        {
            // Handles are freed only on the first disposal; base disposal still runs every time.
            if (!HasDispose)
            {
                // Frees the pin or root kept on a byte array passed to SetValue, so the array can
                // be collected once the field is gone.
                if (m_setValue_bytes_StrongReference.IsAllocated)
                    m_setValue_bytes_StrongReference.Free();
                // Frees sub-value handles before base disposal releases the native field that may
                // still point at their data.
                SoSFImage3Dispose(disposingManaged);
            }

            // Runs whether or not this class already cleaned up, so the base class keeps its own
            // disposal order.
            base.DisposeInternal(disposingManaged);
        }
        /// <summary>
        /// The flag is marshalled as a one-byte boolean to match the native signature.
        /// </summary>
        private void SoSFImage3Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposingManaged)
        {
            // Each array handed to SetSubValues has one handle here; every one that is still
            // allocated is freed.
            foreach (var gch in m_setSubValues_bytes_StrongReference)
            {
                // A foreach variable cannot be changed, so the struct is copied to a local before
                // Free is called on it.
                var handle = gch;
                if (handle.IsAllocated)
                    handle.Free();
            }
            // Keeps this object reachable until every handle has been freed.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Holds the byte array from SetValue so it stays alive while the native field may read it.
        /// </summary>
        private GCHandle m_setValue_bytes_StrongReference;
        /// <summary>
        /// One handle per array passed through SetSubValues; it is walked during disposal without a
        /// null check.
        /// </summary>
        private System.Collections.Generic.List<GCHandle> m_setSubValues_bytes_StrongReference = new System.Collections.Generic.List<GCHandle>();

        /// <summary>
        /// Constructor
        /// </summary>
        protected internal unsafe SoSFImage3(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Custom)
        {
            // Wraps an existing native field; no new native object is created here.
            SetUnmanagedHandle(new IntPtr((global::SoSFImage3*)obj.ToPointer()));
            // Managed field wrappers are set up only after the handle exists, since they read from
            // it.
            InitializeManagedFields();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected internal SoSFImage3(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Returns a Buffercache object wrapping the data in the image stored in the field. 
        /// </summary>
        public unsafe IXLAVIK.Inventor.Devices.SoBufferObject GetBufferObject()
        {
            // A null native result gives a null managed result, with no wrapper created.
            global::SoBufferObject* n = Module1.dbgs((global::SoSFImage3*)UnmanagedHandle.ToPointer());
            if (n == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            // Returns the managed wrapper for the native buffer, typed as SoBufferObject.
            SoNetBase result = Module1.bomw(n, typeof(IXLAVIK.Inventor.Devices.SoBufferObject));
            // Keeps the field alive until the native call and wrapping are done, so the buffer is
            // not freed under it.
            GC.KeepAlive(this);
            return (IXLAVIK.Inventor.Devices.SoBufferObject)result;
        }

        /// <summary>
        /// Defaults to COPY, so the field owns its own copy and later edits to bufferObject do not
        /// reach it.
        /// </summary>
        public void SetValue(SbVec3s size, int nc, IXLAVIK.Inventor.Devices.SoBufferObject bufferObject)
        {
            
            
            // Any later change to the default copy policy must be made in all of these overloads.
            SetValue(size, nc, bufferObject, CopyPolicies.COPY);

        }

        /// <summary>
        /// The data type here sets how the buffer's bytes are read; the SbVec3s overload has no
        /// such parameter.
        /// </summary>
        public void SetValue(SbVec3i32 size, Int32 nc, SoSFImage.DataTypes dataType, IXLAVIK.Inventor.Devices.SoBufferObject bufferObject)
        {

            // Same COPY default as the other SetValue overloads.
            SetValue(size, nc, dataType, bufferObject, CopyPolicies.COPY);
        }

        /// <summary>
        /// With COPY the caller may reuse or change bytes after this returns.
        /// </summary>
        public void SetValue(SbVec3s size, Int32 nc, byte[] bytes)
        {
            // The COPY default means the field does not keep pointing at the caller's array.
            SetValue(size, nc, bytes, CopyPolicies.COPY);
        }

        /// <summary>
        /// Sets the image (size voxels of nc byte components) from the contents of bufferObject.
        /// </summary>
        public void SetValue(SbVec3s size, int nc, IXLAVIK.Inventor.Devices.SoBufferObject bufferObject, CopyPolicies copy)
        {
            SetValue(new SbVec3i32(size), nc, SoSFImage.DataTypes.UNSIGNED_BYTE, bufferObject, copy);
        }

        public unsafe void SetValue(SbVec3i32 size, Int32 nc, SoSFImage.DataTypes dataType, IXLAVIK.Inventor.Devices.SoBufferObject bufferObject, CopyPolicies copy)
        {
            global::Module1.SoSFImage3_setValueBuffer(UnmanagedHandle.ToPointer(), &size, nc, (int)dataType, SoNetBase.GetUnmanagedHandle(bufferObject).ToPointer());
            GC.KeepAlive(bufferObject);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the image (size voxels of nc byte components) from bytes; the field keeps a copy.
        /// </summary>
        public unsafe void SetValue(SbVec3s size, Int32 nc, byte[] bytes, CopyPolicies copy)
        {
            SbVec3i32 size32 = new SbVec3i32(size);
            fixed (byte* data = bytes)
                global::Module1.SoSFImage3_setValue(UnmanagedHandle.ToPointer(), &size32, nc, (int)SoSFImage.DataTypes.UNSIGNED_BYTE, data, bytes == null ? 0 : bytes.Length);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the subSize region at offset from data (values of the field's data type); the field
        /// keeps a copy.
        /// </summary>
        public unsafe void SetSubValue<T>(SbVec3i32 subSize, SbVec3i32 offset, T[] data, CopyPolicies copy) where T : unmanaged
        {
            fixed (T* values = data)
                global::Module1.SoSFImage3_setSubValue(UnmanagedHandle.ToPointer(), &subSize, &offset, values, sizeof(T));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets each region subSizes[i] at offsets[i] from data[i].
        /// </summary>
        public void SetSubValues<T>(SbVec3i32[] subSizes, SbVec3i32[] offsets, T[][] data, CopyPolicies copy) where T : unmanaged
        {
            for (int i = 0; i < data.Length; i++)
                SetSubValue(subSizes[i], offsets[i], data[i], copy);
        }
        /// <summary>
        /// Must be called if the PooData column returned by getBufferPObject is
        /// accessed by the application for editing.This flushes the data to the gatherer,
        /// notifies OpenGL if needed. It also informs the SbImagingField that the data
        /// has been edit, so that it can release some reference counting pointer to
        /// data if needed.
        /// &quot;cpp_name&quot; &quot;finishEditing( ).
        /// </summary>
        public unsafe void FinishEditing()
        {
            // Call once after editing the data from GetBufferObject, before the field is used
            // again.
            Module1.dbgz((global::SoSFImage3*)UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Copies a Field from another Field having the same type. 
        /// </summary>
        public unsafe void CopyFrom(SoSFImage3 f)
        {
            // A null source is rejected here, before any native pointer is read.
            if (f == (SoSFImage3)null)
                throw new ArgumentNullException();
            // Both native pointers are passed straight through; only this wrapper is kept alive
            // afterwards.
            Module1.dbgv((global::SoSFImage3*)UnmanagedHandle.ToPointer(), (global::SoSFImage3*)SoNetBase.GetUnmanagedHandle(f).ToPointer());
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns the number of components of the images (1 to 4). 
        /// </summary>
        public unsafe Int32 GetNumComponents()
        {
            // Returns the native count unchanged, with no range check on this side.
            var res = Module1.dbgt((global::SoSFImage3*)UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return res;
        }
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe Boolean Equals(object obj)
        {
            // Only objects of exactly the same runtime type are compared natively; subclasses and
            // other types give false.
            if (obj != null && obj.GetType().Equals(this.GetType()))
            {
                // Equality is decided by the native comparison of the two fields, not by
                // reference.
                bool result = (Module1.dbgx((global::SoSFImage3*)UnmanagedHandle.ToPointer(), (global::SoSFImage3*)((SoNetBase)(obj)).UnmanagedHandle.ToPointer()) != 0);
                GC.KeepAlive(this);
                return result;
            }
            else
            {
                GC.KeepAlive(this);
                return false;
            }
        }

        /// <summary>
        /// != operator
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator !=(SoSFImage3 o1, SoSFImage3 o2)
        {
            // Forces the base class static setup before any comparison touches native code.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return !(o1 == o2);
        }

        /// <summary>
        /// == operator
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator ==(SoSFImage3 o1, SoSFImage3 o2)
        {
            // Static operators can run before any instance exists, so the base static setup is
            // triggered by hand.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // Two nulls are equal and null against non-null is not; anything else goes to Equals.
            if (Object.ReferenceEquals(o1, null))
                return Object.ReferenceEquals(o2, null);
            else
                return o1.Equals(o2);
        }
        /// <summary>
        /// Determines whether the writes are disabled for this field. 
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean IsNeverWrite()
        {
            bool result = (Module1.dbgq((global::SoSFImage3*)UnmanagedHandle.ToPointer()) != 0);
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Allows you to disable writing of a field, which can save space 
        /// when the file is written. 
        /// </summary>
        public unsafe void SetNeverWrite([MarshalAs(UnmanagedType.U1)] Boolean neverWrite)
        {
            // The native call takes an integer flag, so true is sent as 1 and false as 0.
            Int32 tmp_neverWrite = (neverWrite ? 1 : 0);
            Module1.dbhc((global::SoSFImage3*)UnmanagedHandle.ToPointer(), tmp_neverWrite);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// returns the data type of this field image. 
        /// </summary>
        public unsafe SoSFImage.DataTypes GetDataType()
        {
            // The native value is cast straight to the enum without checking it.
            var res = (SoSFImage.DataTypes)Module1.dbgr((global::SoSFImage3*)UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return res;
        }
        /// <summary>
        /// COPY copies the data; NO_COPY does not, so the caller's data must stay alive and
        /// unchanged while the field uses it.
        /// </summary>
        public enum CopyPolicies
        {
            /// <summary>
            /// Copy the data adn come back to original pitch.
            /// </summary>
            COPY,
            /// <summary>
            /// no copy.
            /// </summary>
            NO_COPY,
        }


        /// <summary>
        /// Sets a sub-part of the field data. The sub-part is a Rectangular region within the whole.
        /// Image data is copied during this process, and kept in the field.
        /// &quot;cpp_name&quot; &quot;setSubValue(const SbVec3i32 &amp; subSize, const SbVec3i32 &amp; offset, const float *data)&quot;.
        /// </summary>
        public void SetSubValue(
            SbVec3i32 subSize,
            SbVec3i32 offset,
            Single[] data)
        {
            // Each typed SetSubValue overload passes COPY, matching the summary's statement that
            // the data is copied.
            SetSubValue(subSize, offset, data, CopyPolicies.COPY);
        }

        /// <summary>
        /// Sets a sub-part of the field data. The sub-part is a Rectangular region within the whole.
        /// Image data is copied during this process, and kept in the field.
        /// &quot;cpp_name&quot; &quot;setSubValue(const SbVec3i32 &amp; subSize, const SbVec3i32 &amp; offset, const int32_t *data)&quot;.
        /// </summary>
        public void SetSubValue(
            SbVec3i32 subSize,
            SbVec3i32 offset,
            Int32[] data)
        {
            SetSubValue(subSize, offset, data, CopyPolicies.COPY);
        }

        /// <summary>
        /// Sets a sub-part of the field data. The sub-part is a Rectangular region within the whole.
        /// Image data is copied during this process, and kept in the field.
        /// &quot;cpp_name&quot; &quot;setSubValue(const SbVec3i32 &amp; subSize, const SbVec3i32 &amp; offset, const int16_t *data)&quot;.
        /// </summary>
        public void SetSubValue(
            SbVec3i32 subSize,
            SbVec3i32 offset,
            Int16[] data)
        {
            SetSubValue(subSize, offset, data, CopyPolicies.COPY);
        }

        /// <summary>
        /// Sets a sub-part of the field data. The sub-part is a Rectangular region within the whole.
        /// Image data is copied during this process, and kept in the field.
        /// &quot;cpp_name&quot; &quot;setSubValue(const SbVec3i32 &amp; subSize, const SbVec3i32 &amp; offset, const int8_t *data)&quot;.
        /// </summary>
        public void SetSubValue(
            SbVec3i32 subSize,
            SbVec3i32 offset,
            SByte[] data)
        {
            SetSubValue(subSize, offset, data, CopyPolicies.COPY);
        }

        /// <summary>
        /// Sets a sub-part of the field data. The sub-part is a Rectangular region within the whole.
        /// Image data is copied during this process, and kept in the field.
        /// &quot;cpp_name&quot; &quot;setSubValue(const SbVec3i32 &amp; subSize, const SbVec3i32 &amp; offset, const uint32_t *data)&quot;.
        /// </summary>
        public void SetSubValue(
            SbVec3i32 subSize,
            SbVec3i32 offset,
            UInt32[] data)
        {
            SetSubValue(subSize, offset, data, CopyPolicies.COPY);
        }

        /// <summary>
        /// Sets a sub-part of the field data. The sub-part is a Rectangular region within the whole.
        /// Image data is copied during this process, and kept in the field.
        /// &quot;cpp_name&quot; &quot;setSubValue(const SbVec3i32 &amp; subSize, const SbVec3i32 &amp; offset, const uint16_t *data)&quot;.
        /// </summary>
        public void SetSubValue(
            SbVec3i32 subSize,
            SbVec3i32 offset,
            UInt16[] data)
        {
            SetSubValue(subSize, offset, data, CopyPolicies.COPY);
        }

        /// <summary>
        /// Sets a sub-part of the field data. The sub-part is a Rectangular region within the whole.
        /// Image data is copied during this process, and kept in the field.
        /// &quot;cpp_name&quot; &quot;setSubValue(const SbVec3i32 &amp; subSize, const SbVec3i32 &amp; offset, const uint8_t *data)&quot;.
        /// </summary>
        public void SetSubValue(
            SbVec3i32 subSize,
            SbVec3i32 offset,
            Byte[] data)
        {
            SetSubValue(subSize, offset, data, CopyPolicies.COPY);
        }

        /// <summary>
        /// Sets a sub-part of the field data. The sub-part is a Rectangular region within the whole.
        /// Image data is copied during this process, and kept in the field.
        /// &quot;cpp_name&quot; &quot;setSubValue(const SbVec3s &amp; subSize, const SbVec3s &amp; offset, const uint8_t *data)&quot;.
        /// </summary>
        public void SetSubValue(
            SbVec3s subSize,
            SbVec3s offset,
            Byte[] data)
        {
            // The short-vector overload takes bytes only, like the SbVec3s SetValue.
            SetSubValue(subSize, offset, data, CopyPolicies.COPY);
        }
        /// <summary>
        /// Sets array of sub-images.
        /// Unlike with two-dimensional image fields (SoSFImage), no automatic referencing counting
        /// is performed on data and you must take care not to call this method on a
        /// non-notified field. You are guaranteed that this method issues exactly one change
        /// notificiation.
        /// &quot;cpp_name&quot; &quot;setSubValues(const SbVec3i32 * subSizes, const SbVec3i32 * offsets, const float * * data)&quot;.
        /// </summary>
        public void SetSubValues(
            SbVec3i32[] subSizes,
            SbVec3i32[] offsets,
            Single[][] data)
        {
            // subSizes, offsets and data are matched up by index, one entry per sub-image, so they
            // should be the same length.
            SetSubValues(subSizes, offsets, data, CopyPolicies.COPY);
        }
        /// <summary>
        /// Sets array of sub-images.
        /// Unlike with two-dimensional image fields (SoSFImage), no automatic referencing counting
        /// is performed on data and you must take care not to call this method on a
        /// non-notified field. You are guaranteed that this method issues exactly one change
        /// notificiation.
        /// &quot;cpp_name&quot; &quot;setSubValues(const SbVec3i32 * subSizes, const SbVec3i32 * offsets, const int32_t * * data)&quot;.
        /// </summary>
        public void SetSubValues(
            SbVec3i32[] subSizes,
            SbVec3i32[] offsets,
            Int32[][] data)
        {
            SetSubValues(subSizes, offsets, data, CopyPolicies.COPY);
        }
        /// <summary>
        /// Sets array of sub-images.
        /// Unlike with two-dimensional image fields (SoSFImage), no automatic referencing counting
        /// is performed on data and you must take care not to call this method on a
        /// non-notified field. You are guaranteed that this method issues exactly one change
        /// notificiation.
        /// &quot;cpp_name&quot; &quot;setSubValues(const SbVec3i32 * subSizes, const SbVec3i32 * offsets, const int16_t * * data)&quot;.
        /// </summary>
        public void SetSubValues(
            SbVec3i32[] subSizes,
            SbVec3i32[] offsets,
            Int16[][] data)
        {
            SetSubValues(subSizes, offsets, data, CopyPolicies.COPY);
        }
        /// <summary>
        /// Sets array of sub-images.
        /// Unlike with two-dimensional image fields (SoSFImage), no automatic referencing counting
        /// is performed on data and you must take care not to call this method on a
        /// non-notified field. You are guaranteed that this method issues exactly one change
        /// notificiation.
        /// &quot;cpp_name&quot; &quot;setSubValues(const SbVec3i32 * subSizes, const SbVec3i32 * offsets, const int8_t * * data)&quot;.
        /// </summary>
        public void SetSubValues(
            SbVec3i32[] subSizes,
            SbVec3i32[] offsets,
            SByte[][] data)
        {
            SetSubValues(subSizes, offsets, data, CopyPolicies.COPY);
        }
        /// <summary>
        /// Sets array of sub-images.
        /// Unlike with two-dimensional image fields (SoSFImage), no automatic referencing counting
        /// is performed on data and you must take care not to call this method on a
        /// non-notified field. You are guaranteed that this method issues exactly one change
        /// notificiation.
        /// &quot;cpp_name&quot; &quot;setSubValues(const SbVec3i32 * subSizes, const SbVec3i32 * offsets, const uint32_t * * data)&quot;.
        /// </summary>
        public void SetSubValues(
            SbVec3i32[] subSizes,
            SbVec3i32[] offsets,
            UInt32[][] data)
        {
            SetSubValues(subSizes, offsets, data, CopyPolicies.COPY);
        }
        /// <summary>
        /// Sets array of sub-images.
        /// Unlike with two-dimensional image fields (SoSFImage), no automatic referencing counting
        /// is performed on data and you must take care not to call this method on a
        /// non-notified field. You are guaranteed that this method issues exactly one change
        /// notificiation.
        /// &quot;cpp_name&quot; &quot;setSubValues(const SbVec3i32 * subSizes, const SbVec3i32 * offsets, const uint16_t * * data)&quot;.
        /// </summary>
        public void SetSubValues(
            SbVec3i32[] subSizes,
            SbVec3i32[] offsets,
            UInt16[][] data)
        {
            SetSubValues(subSizes, offsets, data, CopyPolicies.COPY);
        }
        /// <summary>
        /// Sets array of sub-images.
        /// Unlike with two-dimensional image fields (SoSFImage), no automatic referencing counting
        /// is performed on data and you must take care not to call this method on a
        /// non-notified field. You are guaranteed that this method issues exactly one change
        /// notificiation.
        /// &quot;cpp_name&quot; &quot;setSubValues(const SbVec3i32 * subSizes, const SbVec3i32 * offsets, const uint8_t * * data)&quot;.
        /// </summary>
        public void SetSubValues(
            SbVec3i32[] subSizes,
            SbVec3i32[] offsets,
            Byte[][] data)
        {
            SetSubValues(subSizes, offsets, data, CopyPolicies.COPY);
        }
        /// <summary>
        /// Sets array of sub-images.
        /// Unlike with two-dimensional image fields (SoSFImage), no automatic referencing counting
        /// is performed on data and you must take care not to call this method on a
        /// non-notified field. You are guaranteed that this method issues exactly one change
        /// notificiation.
        /// &quot;cpp_name&quot; &quot;setSubValues(const SbVec3s * subSizes, const SbVec3s * offsets, const uint8_t * * data)&quot;.
        /// </summary>
        public void SetSubValues(
            SbVec3s[] subSizes,
            SbVec3s[] offsets,
            Byte[][] data)
        {
            // Short-vector form; the same index matching applies to all three arrays.
            SetSubValues(subSizes, offsets, data, CopyPolicies.COPY);
        }

        public void SetSubValue(SbVec3s subSize, SbVec3s offset, Byte[] data, CopyPolicies copy)
        {
            SetSubValue(new SbVec3i32(subSize), new SbVec3i32(offset), data, copy);
        }

        public void SetSubValues(SbVec3s[] subSizes, SbVec3s[] offsets, Byte[][] data, CopyPolicies copy)
        {
            for (int i = 0; i < data.Length; i++)
                SetSubValue(subSizes[i], offsets[i], data[i], copy);
        }
    }
}
