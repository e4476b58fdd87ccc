/*
 * A managed wrapper over a native multiple-value boolean field. Each method that calls NativeApi
 * reads UnmanagedHandle first and calls GC.KeepAlive(this) afterwards, so the wrapper stays
 * reachable during the call. Booleans go to the native side as ints 0 or 1, and native results are
 * turned back into booleans by comparing with 0. Reads check the index against Count, while writes
 * reject only negative indices. Equals compares natively, and == and != are built on it.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

    public class SoMFBool : SoMField
    {
        /// <summary>
        /// GC handle that DisposeInternal frees, but only if it is allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(Boolean disposingManaged)
        {
            // Freeing an unallocated GCHandle throws, so both HasDispose and IsAllocated are
            // checked first.
            if (!HasDispose && m_setValuesPointer_userData_StrongReference.IsAllocated) {
                m_setValuesPointer_userData_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }
        
        protected internal SoMFBool(SoNetBase.ConstructorCommand c) : base(c) {}
        
        /// <summary>
        /// Wraps an existing native pointer: the handle is set before InitializeManagedFields is
        /// called, and c is ignored.
        /// </summary>
        protected internal unsafe SoMFBool(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ForwardedCall) {
            void* nativeObject = obj.ToPointer();
            base.SetUnmanagedHandle(new IntPtr(nativeObject));
            base.InitializeManagedFields();
        }
        
        public unsafe Boolean this[Int32 i]
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // Valid indices are 0 to Count-1. Example: with Count 3, i = 3 throws with the
                // message "Index out of range [0, 2]". On an empty field every index throws, and
                // the message reads [0, -1].
                if ( i < 0 || i > Count - 1 ) throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", Count - 1));
                IntPtr itself = this.UnmanagedHandle;
                Boolean returnValue;
                // The native value is an int, and any non-zero value reads as true.
                returnValue = NativeApi.SoMFBool_GetValueAt(itself.ToPointer(), i) != 0;
                GC.KeepAlive(this);
                return returnValue;
            }
            [param: MarshalAs(UnmanagedType.I1)]
            set
            {
                // Only negative indices are rejected; an index at or past Count goes on to
                // OnSet1Value and then to the native Set1Value.
                if (i < 0) throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
                OnSet1Value(i);
                int __newValue;
                if (value == false)
                    __newValue = 0;
                else
                    __newValue = 1;
                IntPtr itself = this.UnmanagedHandle;
                NativeApi.SoMFBool_Set1Value(itself.ToPointer(), i, __newValue);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Both booleans go to the native side as 0 or 1; the native find call returns the index
        /// and decides what addIfNotFound does.
        /// </summary>
        public unsafe int Find([MarshalAs(UnmanagedType.I1)] Boolean targetValue, [MarshalAs(UnmanagedType.I1)] Boolean addIfNotFound)
        {
            int __targetValue;
            int __addIfNotFound;
            if (targetValue == false)
                __targetValue = 0;
            else
                __targetValue = 1;
            if (addIfNotFound == false)
                __addIfNotFound = 0;
            else
                __addIfNotFound = 1;
            Int32 returnValue;
            IntPtr itself = this.UnmanagedHandle;
            returnValue = NativeApi.SoMFBool_Find(itself.ToPointer(), (int)__targetValue, __addIfNotFound);
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// Plain lookup: passes false for addIfNotFound.
        /// </summary>
        public Int32 Find([MarshalAs(UnmanagedType.I1)] Boolean targetValue)
        {
            return Find(targetValue, false);
        }

        public unsafe IXLAVIK.Inventor.Generic.SbNativeArray<Int32> GetValues(Int32 start)
        {
            // start must lie in 0 to Count-1. Example: with Count 5 and start 2, size is 3, giving
            // a view of the three native values from index 2 on.
            if ( start < 0 || start > Count - 1 ) throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", Count - 1));
            if (Count == 0) return null;
            Int64 size;
            IntPtr itself = this.UnmanagedHandle;
            size = Count - start;
            // The array wraps the native pointer with false as its last argument; StartEditing
            // passes true.
            IXLAVIK.Inventor.Generic.SbNativeArray<Int32> returnValue = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<Int32>.CreateInstance(new IntPtr((void*)NativeApi.SoMFBool_GetValues(itself.ToPointer(), start)), size, false);
            GC.KeepAlive(this);
            return returnValue;
        }

        public unsafe void FinishEditing()
        {
            IntPtr itself = this.UnmanagedHandle;
            NativeApi.SoMFBool_FinishEditing(itself.ToPointer());
            GC.KeepAlive(this);
        }

        public unsafe IXLAVIK.Inventor.Generic.SbNativeArray<Int32> StartEditing()
        {
            Int64 size;
            IntPtr itself = this.UnmanagedHandle;
            size = Count;
            // The size is read from Count before SoMFBool_StartEditing is called, so the array
            // covers the elements present at that moment.
            IXLAVIK.Inventor.Generic.SbNativeArray<Int32> returnValue = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<Int32>.CreateInstance(new IntPtr((void*)NativeApi.SoMFBool_StartEditing(itself.ToPointer())), size, true);
            GC.KeepAlive(this);
            return returnValue;
        }

        public unsafe void CopyFrom(SoMFBool f)
        {
            // A null source throws before any native call.
            if (f == null) throw new ArgumentNullException();
            IntPtr other = SoNetBase.GetUnmanagedHandle(f);
            IntPtr itself = this.UnmanagedHandle;
            NativeApi.SoMFBool_Copy(itself.ToPointer(), other.ToPointer());
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public override unsafe Boolean Equals(object obj) {
            // Only an object of exactly the same runtime type is compared natively; a subclass
            // instance or any other object gives false without a native call.
            if (obj != null && obj.GetType().Equals(this.GetType())) {
                Boolean returnValue;
                IntPtr other = ((SoNetBase)obj).UnmanagedHandle;
                IntPtr itself = this.UnmanagedHandle;
                returnValue = NativeApi.SoMFBool_Equals(itself.ToPointer(), other.ToPointer()) != 0;
                GC.KeepAlive(this);
                return returnValue;
            }
            GC.KeepAlive(this);
            return false;
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public static Boolean operator !=(SoMFBool o1, SoMFBool o2) {
            // Makes sure SoNetBase's static constructor has run before any comparison work.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Defined as the negation of ==, so null handling matches: two nulls are equal, and
            // one null against a non-null is not.
            return (o1 == o2) ? false : true;
        }
        
        public unsafe void SetValue([MarshalAs(UnmanagedType.I1)] Boolean newValue)
        {
            // OnSetValue is called before the native value changes.
            OnSetValue();
            int __newValue;
            if (newValue == false)
                __newValue = 0;
            else
                __newValue = 1;
            IntPtr itself = this.UnmanagedHandle;
            NativeApi.SoMFBool_SetValue(itself.ToPointer(), (int)__newValue);
            GC.KeepAlive(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Item property instead.")]
        public unsafe void Set1Value(Int32 index, [MarshalAs(UnmanagedType.I1)] Boolean newValue)
        {
            // Same check as the indexer setter: only negative indices throw here.
            if (index < 0) throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
            OnSet1Value(index);
            int __newValue;
            if (newValue == false)
                __newValue = 0;
            else
                __newValue = 1;
            IntPtr itself = this.UnmanagedHandle;
            NativeApi.SoMFBool_Set1Value(itself.ToPointer(), (int)index, (int)__newValue);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public static Boolean operator ==(SoMFBool o1, SoMFBool o2) {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // A null left operand equals only a null right operand; otherwise Equals decides, and
            // it returns false for a null argument.
            if (Object.ReferenceEquals(o1, null)) return Object.ReferenceEquals(o2, null);
            return o1.Equals(o2);
        }
    }
}
