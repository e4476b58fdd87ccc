/*
 * Wraps a native multiple-value field of four-component unsigned 32-bit vectors in a managed
 * class. Each member reads the native pointer from UnmanagedHandle, casts it to the native type
 * and forwards to a SoMFVec4ui32Wrapper call. Element reads copy the native element into an
 * SbVec4ui32, while writes pass the four components as separate arguments. Equality goes through
 * the native IsEqual and is only tried when both objects have exactly the same runtime type; the
 * == and != operators are built on Equals. Every call into SoMFVec4ui32Wrapper is followed by
 * GC.KeepAlive(this), so the wrapper stays reachable until that call has returned.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.GL;

    #region class SoMFVec4ui32


    public partial class SoMFVec4ui32 :  IXLAVIK.Inventor.Fields.SoMField, IXLAVIK.Inventor.Fields.ISoMField<IXLAVIK.Inventor.SbVec4ui32>
    {

		/// <summary>
		/// Once allocated, a GCHandle keeps its target from being collected until Free is called;
		/// DisposeInternal is where it is released.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setValuesPointer_userData_StrongReference;

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal(bool disposingManaged)
		{
			// The handle is freed only when HasDispose is false and the handle is allocated.
			// base.DisposeInternal runs afterwards in every case.
			if (!HasDispose)
			{
				if (m_setValuesPointer_userData_StrongReference.IsAllocated)
                          m_setValuesPointer_userData_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

        #region Internal methods

       protected internal SoMFVec4ui32(ConstructorCommand c)
          :base(c)
        {

        }
        #endregion

        #region Constructors

        /// <summary>
        /// The ConstructorCommand argument is ignored and Internal is passed to the base. The given
        /// native pointer becomes this wrapper's handle, and only then is InitializeManagedFields
        /// called.
        /// </summary>
        protected internal SoMFVec4ui32(IntPtr obj, ConstructorCommand c)
                                    
:base(ConstructorCommand.Internal)
        {
            unsafe
            {
                global::SoMFVec4ui32* _pobj = (global::SoMFVec4ui32*)obj;

                IntPtr _unmanagedObject = new IntPtr(_pobj);
                SetUnmanagedHandle(_unmanagedObject);
            }

            this.InitializeManagedFields();
        }

        #endregion




         public unsafe IXLAVIK.Inventor.SbVec4ui32 this[int i]
            {
                get
                {
                    // Valid indices run from 0 to Count-1. When Count is 0, every index fails and
                    // the message reads [0, -1].
                    if (i >= 0 && i <= this.Count - 1)
                    {
                        IntPtr _unmanagedObject = UnmanagedHandle;
                        global::SoMFVec4ui32* _pobj = (global::SoMFVec4ui32*)_unmanagedObject;

                        // 16 bytes are copied out of the native element, which is four unsigned
                        // 32-bit components of 4 bytes each.
                        SbVec4ui32 ret = SbUtils.Marshall<SbVec4ui32>((IntPtr)SoMFVec4ui32Wrapper.GetValueAt(_pobj, i),16);
                        GC.KeepAlive(this);
                        return ret;
                    }
                    else
                    {
                        int maxIndex = this.Count - 1;
                        throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", 0, maxIndex));
                    }
                }
             }


            public unsafe void Set1Value(int index,uint x,uint y,uint z,uint w)
            {
                // Only negative indices are rejected here. An index at or beyond Count is passed
                // to the native Set1Value without a check.
                if (index < 0)
                {
                    throw new System.ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", 0, "INFINITE"));
                }
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoMFVec4ui32* _pobj = (global::SoMFVec4ui32*)_unmanagedObject;
                SoMFVec4ui32Wrapper.Set1Value(_pobj, index,x,y,z,w);
                GC.KeepAlive(this);
                
            }



            public unsafe void SetValue(uint x,uint y,uint z,uint w)
            {
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoMFVec4ui32* _pobj = (global::SoMFVec4ui32*)_unmanagedObject;
                SoMFVec4ui32Wrapper.SetValue(_pobj, x,y,z,w);
                GC.KeepAlive(this);
                
            }

            public Int32 Find(SbVec4ui32 targetValue)
            {
                // Delegates to the two-argument overload with addIfNotFound set to false, which in
                // turn calls FindValue in the base class.
                return Find(targetValue, false);
            }

            public Int32 Find(SbVec4ui32 targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
            {
                return FindValue(targetValue, addIfNotFound);
            }


        #region Operators

        /// <summary>
        /// overloading for operator '=='
        /// </summary>
        public static bool operator ==(SoMFVec4ui32 o1, SoMFVec4ui32 o2)
		{
			// Makes sure the static constructor of SoNetBase has run before the comparison does
			// any work.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// A null left side equals only a null right side. Otherwise Equals decides, so a
			// non-null left side with a null right side gives false.
			if (ReferenceEquals(o1, null))
			{
				return ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}


    #endregion




        public unsafe void CopyFrom(SoMFVec4ui32 f)
        {
            // This check comes before any handle is read, so a null source throws
            // ArgumentNullException and nothing is changed.
            if (f == null) 
            {
                throw new System.ArgumentNullException();
            }

            IntPtr p0 = GetUnmanagedHandle(f);


            IntPtr _unmanagedObject = UnmanagedHandle;

            global::SoMFVec4ui32* _pobj = (global::SoMFVec4ui32*)_unmanagedObject;
            // The native copy goes from the object behind f into the object behind this wrapper.
            SoMFVec4ui32Wrapper.CopyFrom(_pobj, (global::SoMFVec4ui32*)p0);
            GC.KeepAlive(this);
        }


            public unsafe void FinishEditing()
            {
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoMFVec4ui32* _pobj = (global::SoMFVec4ui32*)_unmanagedObject;
                SoMFVec4ui32Wrapper.FinishEditing(_pobj);
                GC.KeepAlive(this);
                
            }


    
        public override unsafe bool Equals(object obj)
        {
            // Requires the exact same runtime type, so null or an instance of a derived class
            // returns false without calling native code.
            if (obj != null && obj.GetType().Equals(GetType()))
             {
                IntPtr p0 = ((SoNetBase)obj).UnmanagedHandle;


                IntPtr _unmanagedObject = UnmanagedHandle;

                    global::SoMFVec4ui32* _pobj = (global::SoMFVec4ui32*)_unmanagedObject;
                    bool _ret = (SoMFVec4ui32Wrapper.IsEqual(_pobj, (global::SoMFVec4ui32*)p0)) ? true : false;
                    GC.KeepAlive(this);
                    return _ret;
            }
            GC.KeepAlive(this);
            return false;
        }

        /// <summary>
        /// overloading for operator '!='
        /// </summary>
        public static bool operator !=(SoMFVec4ui32 o1, SoMFVec4ui32 o2)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// Defined as the negation of ==, so it handles null the same way.
			return (!(o1 == o2));
		}

    }

    #endregion
}
