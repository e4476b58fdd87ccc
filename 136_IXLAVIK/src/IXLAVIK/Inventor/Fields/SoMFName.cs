/*
 * A managed wrapper over a native multiple-value name field whose elements come back as strings.
 * The indexer checks positions against Count before touching native memory, and GetValues checks
 * them against the native element count. GetValues and StartEditing both wrap native name storage
 * in an SbNativeStringArray sized from the native element count. Find goes through
 * Module1.SoMFName_find instead of NativeApi. Equals compares natively for objects of the same
 * type, and == and != are built on it.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

    public partial class SoMFName : SoMField
    {
        /// <summary>
        /// GC handle that DisposeInternal frees, but only if it is allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        public unsafe String this[Int32 i]
        {
            get
            {
                // Valid indices are 0 to Count-1. Example: with Count 4, i = 4 throws "Index out
                // of range [0, 3]".
                if ( i < 0 || i > Count - 1 ) throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", Count - 1));
                IntPtr itself = this.UnmanagedHandle;
                // Fetches the native name at i and builds a new managed String from its string
                // data.
                String returnValue = new String(NativeApi.SbName_GetString(NativeApi.SoMFName_GetValueAt(itself.ToPointer(), i)));
                GC.KeepAlive(this);
                return returnValue;
            }
        }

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

        protected internal SoMFName(SoNetBase.ConstructorCommand c) : base(c) {}

        /// <summary>
        /// Wraps an existing native pointer: the handle is set before InitializeManagedFields is
        /// called, and c is ignored.
        /// </summary>
        protected internal unsafe SoMFName(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ForwardedCall) {
            void* nativeObject = obj.ToPointer();
            base.SetUnmanagedHandle(new IntPtr(nativeObject));
            base.InitializeManagedFields();
        }

        public Int32 Find(String targetValue)
        {
            // Plain lookup: passes false for addIfNotFound.
            return Find(targetValue, false);
        }

        public unsafe Int32 Find(String targetValue, [MarshalAs(UnmanagedType.U1)] Boolean addIfNotFound)
        {
            // addIfNotFound goes across as 1 or 0, and the managed string targetValue is handed
            // straight to the module function.
            Int32 res = global::Module1.SoMFName_find(this.UnmanagedHandle.ToPointer(), targetValue, addIfNotFound ? 1 : 0);
            GC.KeepAlive(this);
            return res;
        }

        public unsafe void FinishEditing()
        {
            IntPtr itself = this.UnmanagedHandle;
            NativeApi.SoMFName_FinishEditing(itself.ToPointer());
            GC.KeepAlive(this);
        }

        public unsafe void CopyFrom(SoMFName f)
        {
            // A null source throws before any native call.
            if (f == null) throw new ArgumentNullException();
            IntPtr other = SoNetBase.GetUnmanagedHandle(f);
            IntPtr itself = this.UnmanagedHandle;
            NativeApi.SoMFName_Copy(itself.ToPointer(), other.ToPointer());
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public override unsafe Boolean Equals(object obj) {
            // Only an object of exactly the same runtime type is compared natively; any other
            // object gives false.
            if (obj != null && obj.GetType().Equals(this.GetType())) {
                Boolean returnValue;
                IntPtr other = ((SoNetBase)obj).UnmanagedHandle;
                IntPtr itself = this.UnmanagedHandle;
                returnValue = NativeApi.SoMFName_Equals(itself.ToPointer(), other.ToPointer()) != 0;
                GC.KeepAlive(this);
                return returnValue;
            }
            GC.KeepAlive(this);
            return false;
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public static Boolean operator !=(SoMFName o1, SoMFName o2) {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // The negation of ==, so null handling matches.
            return (o1 == o2) ? false : true;
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public static Boolean operator ==(SoMFName o1, SoMFName o2) {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // A null left operand equals only a null right operand; otherwise Equals decides.
            if (Object.ReferenceEquals(o1, null)) return Object.ReferenceEquals(o2, null);
            return o1.Equals(o2);
        }

        public unsafe SbNativeStringArray GetValues(Int32 start)
        {
            IntPtr itself = this.UnmanagedHandle;
            void* nativeField = itself.ToPointer();
            // The bound comes from SoMField_GetNum, not Count. Example: with 4 elements and start
            // 1 the array holds 3 names; start 4 or -1 throws IndexOutOfRangeException rather than
            // ArgumentOutOfRangeException.
            if (start >= 0 && start < NativeApi.SoMField_GetNum(nativeField)) {
                Int32 size = NativeApi.SoMField_GetNum(nativeField) - start;
                SbNativeStringArray returnValue = new SbNativeStringArray((void*)NativeApi.SoMFName_GetValues(nativeField, start), size, SbNativeStringArray.NativeType.SB_NAME);
                GC.KeepAlive(this);
                return returnValue;
            }
            throw new IndexOutOfRangeException();
        }

        public unsafe SbNativeStringArray StartEditing()
        {
            IntPtr itself = this.UnmanagedHandle;
            void* nativeField = itself.ToPointer();
            // The array covers every element present at the time of the call, with its length read
            // from SoMField_GetNum.
            SbNativeStringArray returnValue = new SbNativeStringArray((void*)NativeApi.SoMFName_StartEditing(nativeField), NativeApi.SoMField_GetNum(nativeField), SbNativeStringArray.NativeType.SB_NAME);
            GC.KeepAlive(this);
            return returnValue;
        }
    }
}
