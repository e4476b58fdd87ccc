/*
 * Wraps a native single-value field that holds a three-dimensional block of raw values, all of one
 * data type. Writes go through SetArrayValue, which passes the size, a data type code, a
 * significant-bit count and the bytes of an SbNativeArray to Module1.SoSFArray_setValue. The
 * SetValue overloads of the 2D and 3D subclasses use the same method. GetValue combines three
 * native reads: the data pointer, the x, y and z extent from GetSize, and the bytes per value from
 * GetValueSize. Their product sets the length of the returned SbNativeArray. The remaining members
 * forward flags, type queries, copying and comparison to SoSFArrayWrapper.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.GL;

    #region class SoSFArray


    public partial class SoSFArray :  IXLAVIK.Inventor.Fields.SoSField
    {
        #region enums

            public enum CopyPolicies : int
            {
                COPY = 0,
                NO_COPY,
            }
            /// <summary>
            /// GetDataType turns the native code into this enum with a plain numeric cast, so each
            /// member value has to equal its native counterpart. The codes are not consecutive: 3
            /// and 7 to 9 have no member.
            /// </summary>
            public enum DataTypes : int
            {
                UNSIGNED_BYTE = 0,
                UNSIGNED_SHORT = 1,
                UNSIGNED_INT32 = 2,
                SIGNED_BYTE = 4,
                SIGNED_SHORT = 5,
                SIGNED_INT32 = 6,
                FLOAT = 10,
            }
        #endregion


		/// <summary>
		/// Private to this class. SoSFArray2D and SoSFArray3D declare their own field with this
		/// name, and each DisposeInternal override frees its own field before calling base, so the
		/// handle at every level can be released.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setValue_data_StrongReference;

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal(bool disposingManaged)
		{
			// Frees the handle only when HasDispose is false and the handle is allocated, then
			// always continues to the base disposal.
			if (!HasDispose)
			{
				if (m_setValue_data_StrongReference.IsAllocated)
                          m_setValue_data_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

        #region Internal methods

       protected internal SoSFArray(ConstructorCommand c)
          :base(c)
        {

        }
        #endregion

        #region Constructors

        protected internal SoSFArray(IntPtr obj, ConstructorCommand c)
                                    
:base(ConstructorCommand.Internal)
        {
            unsafe
            {
                global::SoSFArray* _pobj = (global::SoSFArray*)obj;

                IntPtr _unmanagedObject = new IntPtr(_pobj);
                SetUnmanagedHandle(_unmanagedObject);
            }

            this.InitializeManagedFields();
        }

        #endregion


        public void SetValue(IXLAVIK.Inventor.SbVec3i32 size,
                    SbDataType dataType,
                    IXLAVIK.Inventor.Generic.SbNativeArray<byte> data)
        {
            // Supplies COPY as the copy policy.
            this.SetValue(size, dataType, data, IXLAVIK.Inventor.Fields.SoSFArray.CopyPolicies.COPY);
        }

        /// <summary>
        /// Sets the array to size values of dataType taken from data; the field keeps a copy.
        /// </summary>
        public unsafe void SetValue(IXLAVIK.Inventor.SbVec3i32 size,
                    SbDataType dataType,
                    IXLAVIK.Inventor.Generic.SbNativeArray<byte> data,
                    IXLAVIK.Inventor.Fields.SoSFArray.CopyPolicies copyPolicy)
        {
            // The SbDataType is cast through uint to int. This overload always passes 0 for
            // numSigBits.
            SetArrayValue(size, (int)(uint)dataType, 0, data);
        }

        /// <summary>
        /// Shared by the SetValue overloads of this class and its subclasses.
        /// </summary>
        private protected unsafe void SetArrayValue(IXLAVIK.Inventor.SbVec3i32 size, int dataType, int numSigBits, IXLAVIK.Inventor.Generic.SbNativeArray<byte> data)
        {
            // size is a by-value parameter, so &size points at this call's own copy. A null data
            // argument sends a null pointer with a length of 0.
            global::Module1.SoSFArray_setValue(UnmanagedHandle.ToPointer(), &size, dataType, numSigBits,
                data == null ? null : data.DataPointer.ToPointer(), data == null ? 0 : data.ByteSize);
            // Keeps data reachable until the native call has returned, so it cannot be collected
            // while the native side still uses its DataPointer.
            GC.KeepAlive(data);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Size in bytes of one value of the array's data type.
        /// </summary>
        public unsafe uint GetValueSize()
        {
            uint ret = global::Module1.SoSFArray_getValueSize(UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return ret;
        }


        

        public unsafe IXLAVIK.Inventor.Generic.SbNativeArray<byte> GetValue()
        {

            IntPtr _unmanagedObject = UnmanagedHandle;
            global::SoSFArray* _pobj = (global::SoSFArray*)_unmanagedObject;

            void* _pargsResult = SoSFArrayWrapper.GetValue(_pobj);
            // GetSize is called three times here. Each call is a separate native read plus a
            // 12-byte copy.
            var size = this.GetSize();
            var valueSize_y = this.GetSize()[1];
            var valueSize_z = this.GetSize()[2];
            // Both factors are widened to long before multiplying. For example, y=3 and z=2 give 6
            // values per x slice.
            long sizeOfRow = (long)valueSize_z * valueSize_y;
            // Byte length is element size times x*y*z; for example 2-byte elements in a 4x3x2
            // array give 2*24 = 48 bytes. The product x*y*z is computed in long.
            long resultSize = (long)(this.GetValueSize() * (ulong)(size[0] * sizeOfRow));

            // The array is built over the pointer from the native getter, with the computed byte
            // length. A size containing a 0, such as (0, 4, 4), gives length 0.
            IXLAVIK.Inventor.Generic.SbNativeArray<byte> ret = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<byte>.CreateInstance((byte*)_pargsResult, resultSize, true);
            GC.KeepAlive(this);
            return ret;
        }


            public unsafe bool IsEmpty()
            {
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoSFArray* _pobj = (global::SoSFArray*)_unmanagedObject;
                // Any nonzero native result maps to true.
                bool _ret = (SoSFArrayWrapper.IsEmpty(_pobj) != 0) ? true : false;
                GC.KeepAlive(this);
                return _ret;
            }


            public unsafe SoSFArray.DataTypes GetDataType()
            {
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoSFArray* _pobj = (global::SoSFArray*)_unmanagedObject;
                global::SoSFArray.DataType _pcsRet = SoSFArrayWrapper.GetDataType(_pobj);
                GC.KeepAlive(this);
                // This is a numeric cast, so a native code with no matching member still converts
                // and yields an unnamed enum value.
                SoSFArray.DataTypes _ret = (SoSFArray.DataTypes)_pcsRet;
                return _ret;
            }


            public unsafe void FinishEditing()
            {
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoSFArray* _pobj = (global::SoSFArray*)_unmanagedObject;
                SoSFArrayWrapper.FinishEditing(_pobj);
                GC.KeepAlive(this);
                
            }


        public unsafe void CopyFrom(SoSFArray f)
        {
            if (f == null) 
            {
                // A null source throws ArgumentNullException before any handle is read.
                throw new System.ArgumentNullException();
            }

            IntPtr p0 = GetUnmanagedHandle(f);


            IntPtr _unmanagedObject = UnmanagedHandle;

            global::SoSFArray* _pobj = (global::SoSFArray*)_unmanagedObject;
            SoSFArrayWrapper.CopyFrom(_pobj, (global::SoSFArray*)p0);
            GC.KeepAlive(this);
        }


        #region Operators

        /// <summary>
        /// overloading for operator '=='
        /// </summary>
        public static bool operator ==(SoSFArray o1, SoSFArray o2)
		{
			// Runs the SoNetBase static constructor first if it has not run yet.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// Null equals only null. A non-null left operand defers to Equals.
			if (ReferenceEquals(o1, null))
			{
				return ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}


    #endregion


                public unsafe bool IsNeverWrite()
                {
                    IntPtr _unmanagedObject = UnmanagedHandle;
                    global::SoSFArray* _pobj = (global::SoSFArray*)_unmanagedObject;
                    // A nonzero native flag reads as true.
                    bool _ret = (SoSFArrayWrapper.IsNeverWrite(_pobj) != 0) ? true : false;
                    GC.KeepAlive(this);
                    return _ret;
                }

            public unsafe IXLAVIK.Inventor.SbVec3i32 GetSize()
            {
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoSFArray* _pobj = (global::SoSFArray*)_unmanagedObject;

                // 12 bytes are copied: three 32-bit extents, for x, y and z.
                SbVec3i32 ret = SbUtils.Marshall<SbVec3i32>((IntPtr)SoSFArrayWrapper.GetSize(_pobj),12);
                GC.KeepAlive(this);
                return ret;
            }


            public unsafe void SetNeverWrite(bool neverWrite)
            {
                // The native side takes an int flag: 1 for true and 0 for false.
                int _pargsneverWrite = (neverWrite) ? 1 : 0;
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoSFArray* _pobj = (global::SoSFArray*)_unmanagedObject;
                SoSFArrayWrapper.SetNeverWrite(_pobj, _pargsneverWrite);
                GC.KeepAlive(this);
                
            }

        /// <summary>
        /// overloading for operator '!='
        /// </summary>
        public static bool operator !=(SoSFArray o1, SoSFArray o2)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// The negation of ==.
			return (!(o1 == o2));
		}

    }

    #endregion
}
