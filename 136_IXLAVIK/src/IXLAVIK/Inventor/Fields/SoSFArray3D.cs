/*
 * Specializes the array field for volumes and adds a significant-bit count that is set together
 * with the data and can be read back. Its SetValue passes the caller's numSigBits to SetArrayValue
 * in the base class, whereas the base SoSFArray.SetValue passes 0 there. GetNumSigBits returns the
 * native count unchanged. Copying and the comparison operators follow the same pattern as the
 * other fields: native handles are forwarded to SoSFArray3DWrapper, followed by
 * GC.KeepAlive(this).
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.GL;

    #region class SoSFArray3D


    public partial class SoSFArray3D :  IXLAVIK.Inventor.Fields.SoSFArray
    {

		/// <summary>
		/// This class's own handle, separate from the same-named private field in SoSFArray. It is
		/// freed here, and the base override frees the base field.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setValue_data_StrongReference;

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal(bool disposingManaged)
		{
			// The handle is freed only when HasDispose is false and it is allocated. The base
			// disposal always follows.
			if (!HasDispose)
			{
				if (m_setValue_data_StrongReference.IsAllocated)
                          m_setValue_data_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

        #region Internal methods

       protected internal SoSFArray3D(ConstructorCommand c)
          :base(c)
        {

        }
        #endregion

        #region Constructors

        protected internal SoSFArray3D(IntPtr obj, ConstructorCommand c)
                                    
:base(ConstructorCommand.Internal)
        {
            unsafe
            {
                global::SoSFArray3D* _pobj = (global::SoSFArray3D*)obj;

                IntPtr _unmanagedObject = new IntPtr(_pobj);
                SetUnmanagedHandle(_unmanagedObject);
            }

            this.InitializeManagedFields();
        }

        #endregion


        public unsafe void CopyFrom(SoSFArray3D f)
        {
            if (f == null) 
            {
                // Throws for a null source before any handle is read.
                throw new System.ArgumentNullException();
            }

            IntPtr p0 = GetUnmanagedHandle(f);


            IntPtr _unmanagedObject = UnmanagedHandle;

            global::SoSFArray3D* _pobj = (global::SoSFArray3D*)_unmanagedObject;
            SoSFArray3DWrapper.CopyFrom(_pobj, (global::SoSFArray3D*)p0);
            GC.KeepAlive(this);
        }


        #region Operators

        /// <summary>
        /// overloading for operator '=='
        /// </summary>
        public static bool operator ==(SoSFArray3D o1, SoSFArray3D o2)
		{
			// Makes sure the SoNetBase static constructor has run.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// A null left operand is equal only to a null right operand. Otherwise Equals is
			// called on the left operand.
			if (ReferenceEquals(o1, null))
			{
				return ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}


    #endregion


        /// <summary>
        /// overloading for operator '!='
        /// </summary>
        public static bool operator !=(SoSFArray3D o1, SoSFArray3D o2)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// Negates ==, so two nulls are not unequal.
			return (!(o1 == o2));
		}


        

            /// <summary>
            /// Returns the native value unchanged as an unsigned 32-bit count.
            /// </summary>
            /// <summary>
            /// Sets the volume: size values of dataType from data, of which numSigBits bits are
            /// significant (0: all); the field keeps a copy.
            /// </summary>
            public void SetValue(IXLAVIK.Inventor.SbVec3i32 size, SbDataType dataType, int numSigBits,
                        IXLAVIK.Inventor.Generic.SbNativeArray<byte> data,
                        IXLAVIK.Inventor.Fields.SoSFArray.CopyPolicies copyPolicy)
            {
                // numSigBits is forwarded unchanged, for example 12 for 16-bit samples, and
                // GetNumSigBits later reports the value the native field holds.
                SetArrayValue(size, (int)(uint)dataType, numSigBits, data);
            }

            public unsafe UInt32 GetNumSigBits()
            {
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoSFArray3D* _pobj = (global::SoSFArray3D*)_unmanagedObject;
                // Returned exactly as the native unsigned value, with no conversion or validation.
                UInt32 _ret = SoSFArray3DWrapper.GetNumSigBits(_pobj);
                GC.KeepAlive(this);
                return _ret;
            }

    }

    #endregion
}
