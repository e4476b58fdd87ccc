namespace IXLAVIK.ImageViz.Fields
{ 
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

    public partial class SoMFDataMeasure : SoMField
    {
        /// <summary>
        /// Getter accepts 0 to Count-1; on an empty field every index throws. A null native entry
        /// gives null, not an exception.
        /// </summary>
        public unsafe ImageViz.Nodes.Measures.SoDataMeasure this[int i]
        {
            get
            {
                 if(i < 0 || i > Count - 1)
                        throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", Count - 1));

                ImageViz.Nodes.Measures.SoDataMeasure ret = null;

                IntPtr p = this.UnmanagedHandle;
                global::SoDataMeasure* ptrRet = SoMFDataMeasure_operator_subscript((global::SoMFDataMeasure*)p.ToPointer(), i);
                if(ptrRet != null)
                {
                    ret = (ImageViz.Nodes.Measures.SoDataMeasure) SoNetBase.GetManagedObject((IntPtr)ptrRet, typeof(ImageViz.Nodes.Measures.SoDataMeasure));
                }
                return ret;
            }
            set
            {
                // Only negative indices are rejected; an index at or past Count goes to native
                // set1Value, which may grow the field.
                if(i < 0)
                    throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));

                // Notifies the base before the native write.
                OnSet1Value(i);
                 IntPtr p2 = SoNetBase.GetUnmanagedHandle(value);

                IntPtr p = this.UnmanagedHandle;
                SoMFDataMeasure_set1Value_p((global::SoMFDataMeasure*)p.ToPointer(), i, (global::SoDataMeasure*)p2.ToPointer());
                // Keeps value reachable until the native call returns, so a finalizer cannot
                // release its handle mid-call.
                GC.KeepAlive(value);
            }
        }


        protected internal SoMFDataMeasure(Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Unlike the node wrappers, this has no try/finally and does not pass true to
        /// SetUnmanagedHandle.
        /// </summary>
        protected internal unsafe SoMFDataMeasure(IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : base(Inventor.SoNetBase.ConstructorCommand.NO)
        {
            global::SoMFDataMeasure* ptr = (global::SoMFDataMeasure*) obj; 
            IntPtr p = new IntPtr(ptr);
            SetUnmanagedHandle(p);
            InitializeManagedFields();

            
        }

        System.Runtime.InteropServices.GCHandle m_setValuesPointer_userData_StrongReference;
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe protected override void DisposeInternal(bool disposingManaged)
        {
             if(!HasDispose)
             {
                    // Frees the pinned user-data handle once, guarded by IsAllocated, so repeated
                    // disposal does not free it twice.
                    if(m_setValuesPointer_userData_StrongReference.IsAllocated)
                        m_setValuesPointer_userData_StrongReference.Free();
                    if(disposingManaged)
                    {
                        int i;
                        IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasure[] tmp1 = null;
                         
                        // Count is read once; the loops below rely on it staying fixed while the
                        // entries are collected.
                        int count = this.Count;
                        if(count > 0)
                        {
                        tmp1 = new IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasure[count];
                        for(i = 0; i < count; i++)
                        {
                            global::SoDataMeasure* r;
                            IntPtr p = this.UnmanagedHandle;
                            r = SoMFDataMeasure_operator_subscript((global::SoMFDataMeasure*)p.ToPointer(), i);
                            // Wrappers are looked up before the values are deleted, because after
                            // DeleteValues the native entries can no longer be reached by index.
                            tmp1[i] = (IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasure)PanObjectManager.GetManagedObjectFor((IntPtr)r, typeof(IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasure), false);
                        }

                        // Values are removed from the field first so no entry still points at a
                        // measure when its wrapper is disposed below.
                        this.DeleteValues(0, count);

                        for(i = 0; i < count; i++)
                        {
                            // Skips empty slots and wrappers not marked disposable.
                            if (tmp1[i] != null && tmp1[i].IsDisposable)
                            {
                                System.IDisposable id = tmp1[i];if (id != null) id.Dispose();
                            }
                        }}
                    }
                }
                // Runs even when already disposed, so the base keeps its own disposal logic.
                base.DisposeInternal(disposingManaged);
        }

        ///<summary>Removes this multi-value field's dependence on all containers and arrays
        ///associated with this field, freeing up the memory.
        ///
        ///Note: it is rarely necessary, and generally is discouraged, to call this method since
        ///the memory is automatically managed.</summary>
        public unsafe void FinishEditing()
        {
            IntPtr p = this.UnmanagedHandle;
            SoMFDataMeasure_finishEditing((global::SoMFDataMeasure*)p.ToPointer());
        }

        ///<summary>Find the index of a particular value.  If the given value is not found in
        ///the array and the addIfNotFound flag is true, the value will be appended to the
        ///end of the array.  (This latter behavior has interesting side-effects if you are
        ///connecting fields; in such a case it will create the connection if the value is
        ///not found but the field doesn't have it.)
        ///
        ///Returns the index of the given value in the array, or -1 if not present.</summary>
        public unsafe int Find(ImageViz.Nodes.Measures.SoDataMeasure targetValue, bool addIfNotFound)
        {
             int ret;

            // A null target is not rejected here, unlike the kernel field.
            IntPtr p2 = SoNetBase.GetUnmanagedHandle(targetValue);
            int t2 = 0;
            // The native side takes the flag as an int: 1 for true, 0 for false.
            if(addIfNotFound) t2 = 1;
            IntPtr p = this.UnmanagedHandle;
            ret = SoMFDataMeasure_find_pb((global::SoMFDataMeasure*)p.ToPointer(), (global::SoDataMeasure*)p2.ToPointer(), t2);
            // Keeps the target wrapper alive through the native lookup.
            GC.KeepAlive(targetValue);
            return ret;
        }

        public int Find(ImageViz.Nodes.Measures.SoDataMeasure targetValue)
        {
            return Find(targetValue, false);
        }

        ///<summary>Copies given value(s) into index-th entry.  If index is the size of the array,
        ///this method behaves as the append method.
        ///
        ///Obsolete since Open Inventor 9.0, use array accessor instead.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since OpenInventor 9000. Use Item property instead.")]
        public unsafe void Set1Value(int index, ImageViz.Nodes.Measures.SoDataMeasure newValue)
        {
            // Only negative indices are rejected; the upper bound is left to the native call.
            if(index < 0)
                throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));

            OnSet1Value(index);
            
            IntPtr p2 = SoNetBase.GetUnmanagedHandle(newValue);
            IntPtr p = this.UnmanagedHandle;
            SoMFDataMeasure_set1Value_p((global::SoMFDataMeasure*)p.ToPointer(), index, (global::SoDataMeasure*)p2.ToPointer());
            GC.KeepAlive(newValue);
        }

        ///<summary>Copies given value(s) into index-th entry.  If index is the size of the array,
        ///this method behaves as the append method.</summary>
        public unsafe void SetValue(ImageViz.Nodes.Measures.SoDataMeasure newValue)
        {
            OnSetValue();
            
            IntPtr p2 = SoNetBase.GetUnmanagedHandle(newValue);
            IntPtr p = this.UnmanagedHandle;
            SoMFDataMeasure_setValue_p((global::SoMFDataMeasure*)p.ToPointer(), (global::SoDataMeasure*)p2.ToPointer());
            GC.KeepAlive(newValue);
        }

        ///<summary>Copy the values from one multiple-value into this multi-value.
        ///
        ///Equation: Identical to copyFrom(const SoField &amp;)</summary>
        ///<seealso cref="SoField.operator_equal"/>
        public unsafe void CopyFrom(SoMFDataMeasure f)
        {
            // Self-copy is not rejected here; a null source throws before native code is reached.
            if (f == null)
                throw new System.ArgumentNullException();

            IntPtr p2 = SoNetBase.GetUnmanagedHandle(f);
            IntPtr p = this.UnmanagedHandle;
            SoMFDataMeasure_copyFrom_sF((global::SoMFDataMeasure*)p.ToPointer(), (global::SoMFDataMeasure*)p2.ToPointer());
        }


        ///<summary>Operator overloading that checks the 2 multi-values are not physically the same
        ///(they don't share the same memory location).</summary>
        ///<seealso cref="SoField.operator_disequal"/>
        public static bool operator !=(SoMFDataMeasure o1, SoMFDataMeasure o2)
        {
             return !(o1 == o2);
        }

        ///<summary>Operator overloading that checks the 2 multi-values are physically the same
        ///(they share the same memory location) or if's the same reference</summary>
        ///<seealso cref="SoField.operator_equal"/>
        public static bool operator ==(SoMFDataMeasure o1, SoMFDataMeasure o2)
        {
            // Two nulls are equal; a null and a non-null are not.
            if (ReferenceEquals(o1, null))
                return ReferenceEquals(o2, null);
            return o1.Equals(o2);
        }

        public unsafe override bool Equals(object obj)
        {
            // Requires the exact same runtime type; a derived field instance never compares equal.
            if (obj == null || !obj.GetType().Equals(this.GetType()))
                return false;

            SoMFDataMeasure o2 = (SoMFDataMeasure)obj;
            
            IntPtr p1 = o2.UnmanagedHandle;
            IntPtr p = this.UnmanagedHandle;
            // Native equality returns an int, where 0 means not equal.
            return (SoMFDataMeasure_equals((global::SoMFDataMeasure*)p.ToPointer(), (global::SoMFDataMeasure*)p1.ToPointer()) == 0 ? false : true);
        }
    }
 }
