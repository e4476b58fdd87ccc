namespace IXLAVIK.ImageViz.Fields
{ 
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

    public partial class SoMFKernel2i32 : SoMField
    {
        /// <summary>
        /// Elements are value objects, so null is rejected on set, unlike the measure field.
        /// </summary>
        public unsafe SbKernel2i32 this[int i]
        {
            get
            {
                SbKernel2i32 ret = null;
                // Any index outside 0 to Count-1 throws, including every index when Count is 0.
                if(i < 0 || i > Count - 1)
                        throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", Count - 1));

                IntPtr p = this.UnmanagedHandle;
                global::SbKernel2i32* ptrRet = SoMFKernel2i32_operator_subscript((global::SoMFKernel2i32*)p.ToPointer(), i);
                IntPtr pr = new IntPtr(ptrRet);
                // Builds a managed instance over the returned native pointer.
                ret = SoNetBase.GetInstance<SbKernel2i32>(pr);
                return ret;
            }
            set
            {
                // Negative index throws; indices at or past Count are passed through and may
                // extend the field.
                if(i < 0)
                    throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
                if (value == null)
                    throw new System.ArgumentNullException();

                OnSet1Value(i);
                 IntPtr p2 = SoNetBase.GetUnmanagedHandle(value);

                IntPtr p = this.UnmanagedHandle;
                // No GC.KeepAlive follows, unlike the measure field.
                SoMFKernel2i32_set1Value_p((global::SoMFKernel2i32*)p.ToPointer(), i, (global::SbKernel2i32*)p2.ToPointer());
            }
        }

        System.Runtime.InteropServices.GCHandle m_setValuesPointer_userData_StrongReference;
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe protected override void DisposeInternal(bool disposingManaged)
        {
                 // The if guards only the handle free; base disposal always runs.
                 if(!HasDispose)
                    if(m_setValuesPointer_userData_StrongReference.IsAllocated)
                        m_setValuesPointer_userData_StrongReference.Free();

                base.DisposeInternal(disposingManaged);
        }



        protected internal SoMFKernel2i32(Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        protected internal unsafe SoMFKernel2i32(IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : base(Inventor.SoNetBase.ConstructorCommand.NO)
        {
            global::SoMFKernel2i32* ptr = (global::SoMFKernel2i32*) obj; 
            IntPtr p = new IntPtr(ptr);
            // No try/finally; a failure here leaves disposal to the finalizer.
            SetUnmanagedHandle(p);
            InitializeManagedFields();

            
        }

        ///<summary>Find the index of a particular value.  If the given value is not found in the array
        ///and the addIfNotFound flag is true, the value will be appended to
        ///the end of the array.  (This latter behavior has interesting side-effects
        ///if you are connecting fields; in such a case it will create the connection
        ///if the value is not found but the field doesn't have it.)
        ///
        ///Returns the index of the given value in the array, or -1 if not
        ///present.</summary>
        public unsafe int Find(SbKernel2i32 targetValue, bool addIfNotFound)
        {
            // Null targets are rejected before any native call.
            if (targetValue == null)
                throw new System.ArgumentNullException();

            int ret;

            IntPtr p2 = SoNetBase.GetUnmanagedHandle(targetValue);
            int t2 = 0;
            // Bool is passed to native code as 0 or 1.
            if(addIfNotFound) t2 = 1;
            IntPtr p = this.UnmanagedHandle;
            ret = SoMFKernel2i32_find_pb((global::SoMFKernel2i32*)p.ToPointer(), (global::SbKernel2i32*)p2.ToPointer(), t2);
            return ret;
        }

        public int Find(SbKernel2i32 targetValue)
        {
            return Find(targetValue, false);
        }


        ///<summary>Return a copy of the index-th value.</summary>
        ///<seealso cref="SoMField.operator_subscript"/>
        public unsafe SbKernel2i32 GetValues(int start)
        {
            SbKernel2i32 ret = null;
            // The range check runs first, so with Count 0 it always throws and the Count == 0
            // return below is never reached.
            if(start < 0 || start > Count - 1)
                        throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", Count - 1));
            
            if (Count == 0)
                return null;

            global::SbKernel2i32* ptrRet;
            IntPtr p = this.UnmanagedHandle;
            ptrRet = SoMFKernel2i32_getValues((global::SoMFKernel2i32*)p.ToPointer(), start);
            // A null native pointer gives null rather than an empty kernel.
            if (ptrRet == null)
                return null;

            IntPtr pr = new IntPtr(ptrRet);
            ret = SoNetBase.GetInstance<SbKernel2i32>(pr);
            return ret;
        }

        ///<summary>Removes this multi-value field's dependence on all containers and arrays
        ///associated with this field, freeing up the memory.
        ///
        ///Note: it is rarely necessary, and generally is discouraged, to call
        ///this method since the memory is automatically managed.
        ///
        ///Equation: An application should always call this function subsequently to
        ///using StartEditing().</summary>
        public unsafe void FinishEditing()
        {
            IntPtr p = this.UnmanagedHandle;
            SoMFKernel2i32_finishEditing((global::SoMFKernel2i32*)p.ToPointer());
        }

        ///<summary>Return pointer to values that can be set like an array.
        ///Same enlarge the field to numValues and then return pointer to values.
        ///Each element of array can then be set.  It is possible to use
        ///StartEditing/FinishEditing with more than one multi-valued field.
        ///Usage:
        ///\code
        ///	mySFVecField-&gt;set1Value(numValues, myList); // to allocate memory
        ///	SbKernel2i32 *arr = mySFVecField-&gt;StartEditing();
        ///	...set arr[index] = value;...
        ///	mySFVecField-&gt;FinishEditing();
        ///\endcode</summary>
        public unsafe SbKernel2i32 StartEditing()
        {
             SbKernel2i32 ret = null;
            global::SbKernel2i32* ptrRet;

            IntPtr p = this.UnmanagedHandle;
            // The returned wrapper points into the field's storage; FinishEditing must follow to
            // end the edit.
            ptrRet = SoMFKernel2i32_startEditing((global::SoMFKernel2i32*)p.ToPointer());
            if (ptrRet == null)
                return null;

            IntPtr pr = new IntPtr(ptrRet);
            ret = SoNetBase.GetInstance<SbKernel2i32>(pr);
            return ret;
        }

        ///<summary>Copy the values from one multiple-value into
        ///this multi-value.
        ///
        ///Equation: Identical to copyFrom(const SoField &amp;)</summary>
        public unsafe void CopyFrom(SoMFKernel2i32 f)
        {
            // A null source throws before native code is reached.
            if (f == null)
                throw new System.ArgumentNullException();

            IntPtr p2 = SoNetBase.GetUnmanagedHandle(f);
            IntPtr p = this.UnmanagedHandle;
            SoMFKernel2i32_copyFrom_sF((global::SoMFKernel2i32*)p.ToPointer(), (global::SoMFKernel2i32*)p2.ToPointer());
        }

        public unsafe override bool Equals(object obj)
        {
            // Requires the exact runtime type; a subclass never compares equal.
            if (obj == null || !obj.GetType().Equals(this.GetType()))
                return false;

            SoMFKernel2i32 o2 = (SoMFKernel2i32)obj;
            
            IntPtr p1 = o2.UnmanagedHandle;
            IntPtr p = this.UnmanagedHandle;
            // Native equality returns an int, where 0 means not equal.
            return (SoMFKernel2i32_equals((global::SoMFKernel2i32*)p.ToPointer(), (global::SoMFKernel2i32*)p1.ToPointer()) == 0 ? false : true);
        }

        ///<summary>Operator overloading that checks the 2 multi-values are not physically
        ///the same (they don't share the same memory location).</summary>
        ///<seealso cref="SoField.operator_disequal"/>
        public static bool operator !=(SoMFKernel2i32 o1, SoMFKernel2i32 o2)
        {
             return !(o1 == o2);
        }

        ///<summary>Operator overloading that checks the 2 multi-values are physically
        ///the same (they share the same memory location) or if's the same reference</summary>
        ///<seealso cref="SoField.operator_equal"/>
        public static bool operator ==(SoMFKernel2i32 o1, SoMFKernel2i32 o2)
        {
            // Two nulls are equal; a null and a non-null are not.
            if (ReferenceEquals(o1, null))
                return ReferenceEquals(o2, null);
            return o1.Equals(o2);
        }

        ///<summary>Copies given value(s) into index-th entry.
        ///If index is the size of the array, this method behaves as
        ///the append method.</summary>
        public unsafe void SetValue(SbKernel2i32 newValue)
        {
            // Null is rejected before OnSetValue, so a failed call sends no notification.
            if (newValue == null)
                throw new System.ArgumentNullException();

            OnSetValue();
            
            IntPtr p2 = SoNetBase.GetUnmanagedHandle(newValue);
            IntPtr p = this.UnmanagedHandle;
            SoMFKernel2i32_setValue_p((global::SoMFKernel2i32*)p.ToPointer(), (global::SbKernel2i32*)p2.ToPointer());
        }

        ///<summary>Copies given value(s) into index-th entry.
        ///If index is the size of the array, this method behaves as
        ///the append method.
        ///
        ///Obsolete since Open Inventor 9.0, use array accessor instead.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since OpenInventor 9000. Use Item property instead.")]
        public unsafe void Set1Value(int index, SbKernel2i32 newValue)
        {
            // Checks run before OnSet1Value, so a rejected call sends no notification.
            if(index < 0)
                throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
            if (newValue == null)
                throw new System.ArgumentNullException();

            OnSet1Value(index);
            
            IntPtr p2 = SoNetBase.GetUnmanagedHandle(newValue);
            IntPtr p = this.UnmanagedHandle;
            SoMFKernel2i32_set1Value_p((global::SoMFKernel2i32*)p.ToPointer(), index, (global::SbKernel2i32*)p2.ToPointer());
        }


        }
 }
