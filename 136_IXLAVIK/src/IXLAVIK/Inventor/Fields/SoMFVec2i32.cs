/*
 * Wraps a native multi-value field of 32-bit integer 2D vectors. Reads go through the indexer,
 * which checks the index against Count and marshals one element out of native memory. Writes,
 * copies and equality pass components or native addresses straight to exported native routines,
 * and Find uses the base class's FindValue. Each native call is followed by GC.KeepAlive so the
 * wrapper stays alive until the call has returned.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using UnmanagedHandle = System.IntPtr;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.SbLinear;

    public partial class SoMFVec2i32 : SoMField, ISoMField<SbVec2i32>
    {        
        /// <summary>
        /// GC handle owned by the wrapper; DisposeInternal releases it if it is allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        public unsafe SbVec2i32 this[int i] 
	    {
            get
            {			    
                // Valid indices run from 0 to Count - 1. With Count 0 every index throws, and the
                // message shows the range [0, -1].
                if ( i < 0 || i > Count - 1 )
                {
                    throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", 0, Count - 1));
                }

                UnmanagedHandle __r = UnmanagedHandle;    
                // The native routine returns the address of element i, and 8 bytes are read from
                // it into an SbVec2i32, that is, two 4-byte integers. The indexer has no setter,
                // so it is read-only.
                SbVec2i32 ___ret = SbUtils.Marshall<SbVec2i32>((IntPtr)IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2i32_get_values((global::SoMFVec2i32 *)__r.ToPointer(), i), 8);
                GC.KeepAlive(this);
                return ___ret;
            }
        }

        //Field stub impl
        [ EditorBrowsable( EditorBrowsableState.Never ) ]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // Frees the handle only when HasDispose is false; the base DisposeInternal runs
            // afterwards in every case.
            if ( !HasDispose )
            {
                if ( m_setValuesPointer_userData_StrongReference.IsAllocated )
                {
                    m_setValuesPointer_userData_StrongReference.Free();
                }
                
            }            
            
            base.DisposeInternal(disposingManaged);
        }
        
        #region Constructors
        protected internal SoMFVec2i32(ConstructorCommand c): base(c)
		{
        }
        
        // Construct instance wrapper over existing unmanaged object specified with obj pointer
        protected internal unsafe SoMFVec2i32( IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Get)
        {
            // c is ignored; the base is always built with ConstructorCommand.Get before the
            // wrapper is attached to the native object at obj.
            global::SoMFVec2i32 * p_unmngObj = (global::SoMFVec2i32 *)obj; // derived/declared type (e.g. vector pointer)
            UnmanagedHandle h_unmngObj = (System.IntPtr)p_unmngObj; // lvalue (allocates IntPtr)
            SetUnmanagedHandle(h_unmngObj);
            InitializeManagedFields();
        }
        #endregion

        public unsafe void SetValue(int x, int y)
        {                        
            UnmanagedHandle __r = UnmanagedHandle;
            // The two components are passed as separate ints rather than as an SbVec2i32, so no
            // marshalling of the vector is needed.
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2i32_setValue((global::SoMFVec2i32 *)__r.ToPointer(), x, y);
            GC.KeepAlive(this);
        }

        public unsafe void Set1Value(int index, int x, int y)
        {	           
            // Only negative indices are rejected here. An index at or past Count goes on to the
            // native routine, as the "INFINITE" upper bound in the message shows.
            if ( index < 0)
            {
                throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", 0, "INFINITE"));
            }
            UnmanagedHandle __r = UnmanagedHandle;
            
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2i32_set1_value((global::SoMFVec2i32 *)__r.ToPointer(), index, x, y);
            
            GC.KeepAlive(this);
        }

        public int Find(SbVec2i32 targetValue)
        {
            // Searches without adding a missing value; the base FindValue produces the result.
            return Find(targetValue, false);
        }

        public int Find(SbVec2i32 targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
        {
            return FindValue(targetValue, addIfNotFound);
        }

        #region operator overloads
        public static bool operator == (SoMFVec2i32 o1, SoMFVec2i32 o2)
        {
            // Testing o1 with ReferenceEquals keeps this operator from calling itself. null ==
            // null is true, null == x is false, and x == null reaches Equals(null), which returns
            // false.
            if ( object.ReferenceEquals(o1, null) )
            {
                return object.ReferenceEquals(o2, null);
            }
            else
            {
                return o1.Equals(o2);
            }
        }

        public unsafe void CopyFrom(SoMFVec2i32 f)
        {
            // This test runs through the == operator, which is true only for a null reference and
            // so makes no native call.
            if ( f == null )
            {
                throw new System.ArgumentNullException();
            }

            UnmanagedHandle __r = SoNetBase.GetUnmanagedHandle(f);
            UnmanagedHandle __in = UnmanagedHandle;
            // Copies f's native contents into this field's native object; the destination is the
            // first argument.
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2i32_copyFrom((global::SoMFVec2i32 *)__in.ToPointer(), (global::SoMFVec2i32 *)__r.ToPointer());
            GC.KeepAlive(this);
        }

        public unsafe void FinishEditing()
        {
            UnmanagedHandle __r = UnmanagedHandle;
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2i32_finishEditing((global::SoMFVec2i32 *)__r.ToPointer());
            GC.KeepAlive(this);
        }

        public static bool operator != (SoMFVec2i32 o1, SoMFVec2i32 o2)
        {            
            return !( o1 == o2 );
        }

        public override unsafe bool Equals(object obj)
        {
            // Requires the exact same runtime type, so a subclass wrapper never equals a
            // base-class one. The native isEquals returns nonzero when the fields match.
            if ( obj != null && obj.GetType().Equals(GetType()) )
            {                
                UnmanagedHandle __r = ((SoNetBase)obj).UnmanagedHandle;
                UnmanagedHandle __in = UnmanagedHandle;
                bool ___ret = IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2i32_isEquals((global::SoMFVec2i32 *)__in.ToPointer(), (global::SoMFVec2i32 *)__r.ToPointer()) != 0;
                GC.KeepAlive(this);

                return ___ret;
            }
            else
            {                                
				GC.KeepAlive(this);
                return false;
            }
        }
        #endregion

    }
}
