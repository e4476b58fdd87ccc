/*
 * Wraps a native multi-value field of single-precision 3D vectors. Beyond reading, it supports
 * writing through the indexer, bulk setting from arrays and views over the native storage. Element
 * and bulk writes go through base helpers (SetValueAt, SetValuesFrom, SetSingleValue), while the
 * component overloads call native routines directly. StartEditing returns a writable view that
 * FinishEditing closes, and ValueSize and the indexer both count 12 bytes per element.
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

    public partial class SoMFVec3f : SoMField, ISoMField<SbVec3f>
    {
        /// <summary>
        /// GC handle owned by this wrapper; DisposeInternal frees it when it is allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        public unsafe SbVec3f this[int i] 
	    {
            get
            {
                // Reads are limited to 0 to Count - 1, unlike the setter below, which can grow the
                // field. With Count 2, index 2 throws with the range [0, 1].
                if ( i < 0 || i > Count - 1 )
                {
                    throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", 0, Count - 1));
                }

                UnmanagedHandle __r = UnmanagedHandle;    
                // 12 bytes are read per element, three 4-byte floats, the same size ValueSize
                // reports.
                SbVec3f ___ret = SbUtils.Marshall<SbVec3f>((IntPtr)IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec3f_get_values((global::SoMFVec3f *)__r.ToPointer(), i), 12);
                GC.KeepAlive(this);
                return ___ret;
            }
            // As Set1Value: an index past the end grows the field.
            set
            {
                SetValueAt(i, value);
            }
        }

        /// <summary>
        /// Sets the values from start on to newValues; the field grows as needed.
        /// </summary>
        public void SetValues(int start, SbVec3f[] newValues)
        {
            // A null array counts as zero values, so the call passes num 0 to SetValuesFrom.
            SetValuesFrom(start, newValues == null ? 0 : newValues.Length, newValues);
        }

        /// <summary>
        /// Sets num values from start to the first num of newValues.
        /// </summary>
        public void SetValues(int start, int num, SbVec3f[] newValues)
        {
            SetValuesFrom(start, num, newValues);
        }

        /// <summary>
        /// Sets num values from start; row i of xyz (x, y, z) becomes element start + i.
        /// </summary>
        public void SetValues(int start, int num, float[,] xyz)
        {
            // The second dimension must span exactly three indices, one each for x, y and z. For
            // example, a float[n,4] or a float[n,2] array throws.
            if (xyz.GetUpperBound(1) - xyz.GetLowerBound(1) != 2) throw new System.ArgumentException();
            // Length / 3 is the row count. A float[4,3] array has Length 12, so 4 rows: num 5
            // throws, while num 4 writes elements start to start + 3.
            if (xyz.Length/3 < num) throw new System.ArgumentException();
            for (int i = 0; i < num; ++i)
            {
                // Each row goes through Set1Value(int, SbVec3f) and so through SetValueAt, meaning
                // an element past the end grows the field.
                Set1Value(start + i, new SbVec3f(xyz[i,0], xyz[i,1], xyz[i,2]));
            }
        }

        /// <summary>
        /// The field takes the values of userBuffer, which stays pinned for as long as the field
        /// uses it.
        /// </summary>
        public unsafe void SetValuesBuffer(SbVec3f[] userBuffer)
        {
            // OnSetValue is called before Count and the values are changed.
            OnSetValue();
            int num;
            // A null buffer sets Count to 0, and then nothing is copied.
            Count = userBuffer == null ? 0 : userBuffer.Length;
            SetValuesFrom(0, Count, userBuffer);
            // After copying, the buffer and the address of the local num are passed to
            // OnSetValuesBuffer.
            OnSetValuesBuffer(userBuffer, &num);
        }

        protected override int ValueSize
        {
            // Bytes per SbVec3f element, the same 12 the indexer marshals.
            get { return 12; }
        }

        /// <summary>
        /// The values from start on (read-only).
        /// </summary>
        public IXLAVIK.Inventor.Generic.SbNativeArray<SbVec3f> GetValues(int start)
        {
            // false requests the read-only form of the view.
            return ValuesFrom<SbVec3f>(start, false);
        }

        /// <summary>
        /// The values, to change in place until FinishEditing.
        /// </summary>
        public IXLAVIK.Inventor.Generic.SbNativeArray<SbVec3f> StartEditing()
        {
            // true requests a writable view from element 0; the edit is closed by FinishEditing.
            return ValuesFrom<SbVec3f>(0, true);
        }

        public int Find(SbVec3f targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
        {
            return FindValue(targetValue, addIfNotFound);
        }

        //Field stub impl
        [ EditorBrowsable( EditorBrowsableState.Never ) ]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // The handle is freed only when HasDispose is false; base disposal always follows.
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
        protected internal SoMFVec3f(ConstructorCommand c): base(c)
		{
        }
        
        // Construct instance wrapper over existing unmanaged object specified with obj pointer
        protected internal unsafe SoMFVec3f( IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Get)
        {
            // c is not used; the base always gets ConstructorCommand.Get, and obj becomes this
            // wrapper's native handle.
            global::SoMFVec3f * p_unmngObj = (global::SoMFVec3f *)obj; // derived/declared type (e.g. vector pointer)
            UnmanagedHandle h_unmngObj = (System.IntPtr)p_unmngObj; // lvalue (allocates IntPtr)
            SetUnmanagedHandle(h_unmngObj);
            InitializeManagedFields();
        }
        #endregion

        /// <summary>
        /// Sets the index-th vector; the field grows when index is past the end.
        /// </summary>
        public void Set1Value(int index, SbVec3f newValue)
        {
            SetValueAt(index, newValue);
        }

        /// <summary>
        /// The field holds the one vector newValue.
        /// </summary>
        public void SetValue(SbVec3f newValue)
        {
            SetSingleValue(newValue);
        }

        public unsafe void Set1Value(int index, float x, float y, float z)
        {	           
            // Negative indices throw; larger ones are left to the native routine, as the
            // "INFINITE" bound in the message notes.
            if ( index < 0)
            {
                throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", 0, "INFINITE"));
            }
            // OnSet1Value(index) runs before the native write.
            OnSet1Value(index);
            UnmanagedHandle __r = UnmanagedHandle;

            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec3f_set1_value((global::SoMFVec3f *)__r.ToPointer(), index, x, y, z);
            
            GC.KeepAlive(this);
        }

        
        public unsafe void SetValue(float x, float y, float z)
        {	           
            UnmanagedHandle __r = UnmanagedHandle;

            // The three floats go to the native setValue as separate arguments, without building
            // an SbVec3f.
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec3f_setValue((global::SoMFVec3f *)__r.ToPointer(), x, y, z);
            
            GC.KeepAlive(this);
        }

        public int Find(SbVec3f targetValue)
        {
            // Calls the two-argument Find with addIfNotFound false, so the field is not changed.
            return Find(targetValue, false);
        }

        #region operator overloads
        public static bool operator == (SoMFVec3f o1, SoMFVec3f o2)
        {
            // Null cases are settled with ReferenceEquals to avoid recursion; otherwise Equals
            // decides, and it returns false for a null o2.
            if ( object.ReferenceEquals(o1, null) )
            {
                return object.ReferenceEquals(o2, null);
            }
            else
            {
                return o1.Equals(o2);
            }
        }

        public unsafe void CopyFrom(SoMFVec3f f)
        {
            // This check goes through the == operator and is true only for a null reference.
            if ( f == null )
            {
                throw new System.ArgumentNullException();
            }

            UnmanagedHandle __r = SoNetBase.GetUnmanagedHandle(f);
            UnmanagedHandle __in = UnmanagedHandle;
            // Native copy with this field as the destination and f as the source.
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec3f_copyFrom((global::SoMFVec3f *)__in.ToPointer(), (global::SoMFVec3f *)__r.ToPointer());
            GC.KeepAlive(this);
        }

        public unsafe void FinishEditing()
        {
            UnmanagedHandle __r = UnmanagedHandle;
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec3f_finishEditing((global::SoMFVec3f *)__r.ToPointer());
            GC.KeepAlive(this);
        }

        public override unsafe bool Equals(object obj)
        {
            // Only the exact same runtime type can match; the native isEquals then returns nonzero
            // for equal contents.
            if ( obj != null && obj.GetType().Equals(GetType()) )
            {                
                UnmanagedHandle __r = ((SoNetBase)obj).UnmanagedHandle;
                UnmanagedHandle __in = UnmanagedHandle;
                bool ___ret = IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec3f_isEquals((global::SoMFVec3f *)__in.ToPointer(), (global::SoMFVec3f *)__r.ToPointer()) != 0;
                GC.KeepAlive(this);

                return ___ret;
            }
            else
            {                
				GC.KeepAlive(this);
                return false;
            }
        }

        public static bool operator != (SoMFVec3f o1, SoMFVec3f o2)
        {            
            return !( o1 == o2 );
        }
        #endregion        
    }
}
