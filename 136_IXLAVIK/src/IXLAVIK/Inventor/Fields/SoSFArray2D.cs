/*
 * Specializes the array field for two-dimensional data. Each SetValue accepts a width and height
 * as either 16-bit or 32-bit components, and the overloads without a policy default to COPY. Every
 * overload lifts the size to three dimensions with depth 1 and then calls SetArrayValue from the
 * base class, passing 0 for numSigBits. Copying forwards the native handles to SoSFArray2DWrapper.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.GL;

    #region class SoSFArray2D


    public partial class SoSFArray2D :  IXLAVIK.Inventor.Fields.SoSFArray
    {

		/// <summary>
		/// A separate field from the same-named private field in SoSFArray. This DisposeInternal
		/// frees this one, and the base override handles its own.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setValue_data_StrongReference;

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal(bool disposingManaged)
		{
			// Releases the handle only if HasDispose is false and the handle is allocated. It then
			// always calls the base disposal.
			if (!HasDispose)
			{
				if (m_setValue_data_StrongReference.IsAllocated)
                          m_setValue_data_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

        #region Internal methods

       protected internal SoSFArray2D(ConstructorCommand c)
          :base(c)
        {

        }
        #endregion

        #region Constructors

        protected internal SoSFArray2D(IntPtr obj, ConstructorCommand c)
                                    
:base(ConstructorCommand.Internal)
        {
            unsafe
            {
                global::SoSFArray2D* _pobj = (global::SoSFArray2D*)obj;

                IntPtr _unmanagedObject = new IntPtr(_pobj);
                SetUnmanagedHandle(_unmanagedObject);
            }

            this.InitializeManagedFields();
        }

        #endregion


        public void SetValue(IXLAVIK.Inventor.SbVec2s size,
                    IXLAVIK.Inventor.Fields.SoSFArray.DataTypes dataType,
                    IXLAVIK.Inventor.Generic.SbNativeArray<byte> data)
        {
            this.SetValue(size, dataType, data, IXLAVIK.Inventor.Fields.SoSFArray.CopyPolicies.COPY);
        }


        public void SetValue(IXLAVIK.Inventor.SbVec2i32 size,
                    IXLAVIK.Inventor.Fields.SoSFArray.DataTypes dataType,
                    IXLAVIK.Inventor.Generic.SbNativeArray<byte> data)
        {
            this.SetValue(size, dataType, data, IXLAVIK.Inventor.Fields.SoSFArray.CopyPolicies.COPY);
        }

        /// <summary>
        /// Sets the size[0] x size[1] values of dataType from data; the field keeps a copy.
        /// </summary>
        public void SetValue(IXLAVIK.Inventor.SbVec2s size,
                    IXLAVIK.Inventor.Fields.SoSFArray.DataTypes dataType,
                    IXLAVIK.Inventor.Generic.SbNativeArray<byte> data,
                    IXLAVIK.Inventor.Fields.SoSFArray.CopyPolicies copyPolicy)
        {
            // Fixes depth at 1 and numSigBits at 0. For example, size (64, 32) becomes (64, 32,
            // 1), so a later GetValue covers 64*32*1 values. The DataTypes value is cast straight
            // to int.
            SetArrayValue(new IXLAVIK.Inventor.SbVec3i32(size[0], size[1], 1), (int)dataType, 0, data);
        }

        public void SetValue(IXLAVIK.Inventor.SbVec2i32 size,
                    IXLAVIK.Inventor.Fields.SoSFArray.DataTypes dataType,
                    IXLAVIK.Inventor.Generic.SbNativeArray<byte> data,
                    IXLAVIK.Inventor.Fields.SoSFArray.CopyPolicies copyPolicy)
        {
            // Works the same way as the SbVec2s overload, except that the components are already
            // 32-bit, so no widening from short takes place.
            SetArrayValue(new IXLAVIK.Inventor.SbVec3i32(size[0], size[1], 1), (int)dataType, 0, data);
        }

        public unsafe void CopyFrom(SoSFArray2D f)
        {
            if (f == null) 
            {
                // A null argument throws ArgumentNullException before any native handle is used.
                throw new System.ArgumentNullException();
            }

            IntPtr p0 = GetUnmanagedHandle(f);


            IntPtr _unmanagedObject = UnmanagedHandle;

            global::SoSFArray2D* _pobj = (global::SoSFArray2D*)_unmanagedObject;
            // Copies the native field behind f into the native field behind this wrapper.
            SoSFArray2DWrapper.CopyFrom(_pobj, (global::SoSFArray2D*)p0);
            GC.KeepAlive(this);
        }


    }

    #endregion
}
