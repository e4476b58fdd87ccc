/*
 * Wraps a native multiple-value field of four-component unsigned 16-bit vectors. Each member casts
 * UnmanagedHandle to the native type and calls SoMFVec4usWrapper. Indexed reads copy one element
 * into an SbVec4us. Single-element writes first call OnSet1Value and then pass the four components
 * to the native side. Equals compares fields through the native IsEqual, and only when both
 * objects have the same runtime type; the == and != operators reuse it. GC.KeepAlive(this) follows
 * each native call, so the wrapper outlives the call it issued.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.GL;

    #region class SoMFVec4us


    public partial class SoMFVec4us :  IXLAVIK.Inventor.Fields.SoMField, IXLAVIK.Inventor.Fields.ISoMField<IXLAVIK.Inventor.SbVec4us>
    {

		/// <summary>
		/// A GCHandle that keeps its target alive while it is allocated. DisposeInternal frees it.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setValuesPointer_userData_StrongReference;

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal(bool disposingManaged)
		{
			// The handle is released only when HasDispose is false and the handle is allocated.
			// The base disposal runs regardless.
			if (!HasDispose)
			{
				if (m_setValuesPointer_userData_StrongReference.IsAllocated)
                          m_setValuesPointer_userData_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

        #region Internal methods

       protected internal SoMFVec4us(ConstructorCommand c)
          :base(c)
        {

        }
        #endregion

        #region Constructors

        /// <summary>
        /// The incoming ConstructorCommand is not used. The native pointer is stored as the handle
        /// before InitializeManagedFields runs.
        /// </summary>
        protected internal SoMFVec4us(IntPtr obj, ConstructorCommand c)
                                    
:base(ConstructorCommand.Internal)
        {
            unsafe
            {
                global::SoMFVec4us* _pobj = (global::SoMFVec4us*)obj;

                IntPtr _unmanagedObject = new IntPtr(_pobj);
                SetUnmanagedHandle(_unmanagedObject);
            }

            this.InitializeManagedFields();
        }

        #endregion




         public unsafe IXLAVIK.Inventor.SbVec4us this[int i]
            {
                get
                {
                    // The accepted range is 0 to Count-1. An empty field rejects every index, with
                    // the message [0, -1].
                    if (i >= 0 && i <= this.Count - 1)
                    {
                        IntPtr _unmanagedObject = UnmanagedHandle;
                        global::SoMFVec4us* _pobj = (global::SoMFVec4us*)_unmanagedObject;

                        // 8 bytes are copied: four unsigned 16-bit components of 2 bytes each.
                        SbVec4us ret = SbUtils.Marshall<SbVec4us>((IntPtr)SoMFVec4usWrapper.GetValueAt(_pobj, i),8);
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


            public unsafe void Set1Value(int index,ushort x,ushort y,ushort z,ushort w)
            {
                // Only the lower bound is checked. An index past the end still reaches OnSet1Value
                // and the native Set1Value.
                if (index < 0)
                {
                    throw new System.ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", 0, "INFINITE"));
                }
                // Runs before the native write, with the same index.
                OnSet1Value(index);
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoMFVec4us* _pobj = (global::SoMFVec4us*)_unmanagedObject;
                SoMFVec4usWrapper.Set1Value(_pobj, index,x,y,z,w);
                GC.KeepAlive(this);
                
            }



            public unsafe void SetValue(ushort x,ushort y,ushort z,ushort w)
            {
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoMFVec4us* _pobj = (global::SoMFVec4us*)_unmanagedObject;
                SoMFVec4usWrapper.SetValue(_pobj, x,y,z,w);
                GC.KeepAlive(this);
                
            }

            public Int32 Find(SbVec4us targetValue)
            {
                // Calls the two-argument overload with addIfNotFound false, which then calls
                // FindValue.
                return Find(targetValue, false);
            }

            public Int32 Find(SbVec4us targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
            {
                return FindValue(targetValue, addIfNotFound);
            }


        #region Operators

        /// <summary>
        /// overloading for operator '=='
        /// </summary>
        public static bool operator ==(SoMFVec4us o1, SoMFVec4us o2)
		{
			// Forces the SoNetBase static constructor to run before comparing.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// Two nulls are equal, and a null compared with a non-null is unequal. Two non-null
			// operands go to Equals.
			if (ReferenceEquals(o1, null))
			{
				return ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}


    #endregion




        public unsafe void CopyFrom(SoMFVec4us f)
        {
            // A null source throws ArgumentNullException before either native handle is touched.
            if (f == null) 
            {
                throw new System.ArgumentNullException();
            }

            IntPtr p0 = GetUnmanagedHandle(f);


            IntPtr _unmanagedObject = UnmanagedHandle;

            global::SoMFVec4us* _pobj = (global::SoMFVec4us*)_unmanagedObject;
            // Copies the value of the native field behind f into this wrapper's native field.
            SoMFVec4usWrapper.CopyFrom(_pobj, (global::SoMFVec4us*)p0);
            GC.KeepAlive(this);
        }


            public unsafe void FinishEditing()
            {
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoMFVec4us* _pobj = (global::SoMFVec4us*)_unmanagedObject;
                SoMFVec4usWrapper.FinishEditing(_pobj);
                GC.KeepAlive(this);
                
            }


    
        public override unsafe bool Equals(object obj)
        {
            // Objects of another runtime type, a subclass included, compare unequal without a
            // native call.
            if (obj != null && obj.GetType().Equals(GetType()))
             {
                IntPtr p0 = ((SoNetBase)obj).UnmanagedHandle;


                IntPtr _unmanagedObject = UnmanagedHandle;

                    global::SoMFVec4us* _pobj = (global::SoMFVec4us*)_unmanagedObject;
                    bool _ret = (SoMFVec4usWrapper.IsEqual(_pobj, (global::SoMFVec4us*)p0)) ? true : false;
                    GC.KeepAlive(this);
                    return _ret;
            }
            GC.KeepAlive(this);
            return false;
        }

        /// <summary>
        /// overloading for operator '!='
        /// </summary>
        public static bool operator !=(SoMFVec4us o1, SoMFVec4us o2)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// Negates ==, so its null rules carry over.
			return (!(o1 == o2));
		}

    }

    #endregion
}
