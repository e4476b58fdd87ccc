/*
 * Multi-value field of enum values that are stored natively as ints and typed on the managed side
 * by EnumType. Values are read through get_Item and converted with Enum.Parse in the indexer. They
 * are written through _SetValue and _Set1Value, which call the base OnSetValue or OnSet1Value hook
 * before the Module1 call. GetValues and StartEditing return SbNativeArray views over native
 * memory. Equality compares the native objects through Module1.ctcw, and both operators route to
 * Equals. Disposal frees m_setValuesPointer_userData_StrongReference, if it is allocated, before
 * the base dispose runs.
 */
#pragma warning disable 1591

namespace IXLAVIK.Inventor.Fields
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Generic;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// SoMFEnum is an implementation of SoMField for enumerated types.
    /// </summary>
    public partial class SoMFEnum<EnumType> : SoMField
        where EnumType : System.Enum
    {
        /// <summary>
        /// Freed in DisposeInternal, and only when IsAllocated is true.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle m_setValuesPointer_userData_StrongReference;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete("Obsolete since Open Inventor 9000. Use the constructor without Type argument.")]
        public SoMFEnum
        (
            SoFieldContainer fieldContainer,
            System.String fieldName,
            FieldTypes fieldType,
            System.Type enumType
        ) : base(SoNetBase.ConstructorCommand.Internal)
        {
            // The Type argument must equal EnumType exactly. Example: typeof(DayOfWeek) for
            // SoMFEnum<DayOfWeek> passes, and any other type throws before CommonConstructor runs.
            if (!enumType.Equals(typeof(EnumType))
                ) {
                throw new System.ArgumentException("Inconsistent enum types (type parameter differs from type argument).");
            }
            CommonConstructor(fieldContainer, fieldName, fieldType);
        }

        public SoMFEnum
        (
            SoFieldContainer fieldContainer,
            System.String fieldName,
            FieldTypes fieldType
        ) : base(SoNetBase.ConstructorCommand.Internal)
        {
            CommonConstructor(fieldContainer, fieldName, fieldType);
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe override System.Boolean Equals(
            System.Object obj
            ) {
            // Only an object of exactly the same runtime type is compared, so another SoMFEnum
            // instantiation or a derived type returns false. A nonzero result from Module1.ctcw
            // means equal.
            if (obj != null && obj.GetType().Equals(GetType())) {
                System.IntPtr objectHandle;
                System.IntPtr unmanagedObject;
                bool result;
                objectHandle = ((SoNetBase)obj).UnmanagedHandle;
                unmanagedObject = this.UnmanagedHandle;
                int Module1_ctcw_result = Module1.ctcw((global::SoMFEnum*)unmanagedObject.ToPointer(), (global::SoMFEnum*)objectHandle.ToPointer());
                result = Module1_ctcw_result != 0;
                System.GC.KeepAlive(this);
                return result;
            }
            else {
                System.GC.KeepAlive(this);
                return false;
            }
        } // Equals(object)

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator !=(SoMFEnum<EnumType> o1, SoMFEnum<EnumType> o2) {
            // Forces SoMField's class constructor to run before the comparison.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoMField).TypeHandle);
            return !(o1 == o2);
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator ==(SoMFEnum<EnumType> o1, SoMFEnum<EnumType> o2) {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoMField).TypeHandle);
            // Two nulls are equal and null against non-null is not; otherwise Equals decides, and
            // it also returns false when o2 is null.
            if (object.ReferenceEquals(o1, null)) {
                return object.ReferenceEquals(o2, null);
            }
            return o1.Equals(o2);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) {
            // The handle is freed only while HasDispose is still false and only if it is
            // allocated, so a repeated dispose does not free it twice.
            if (!HasDispose) {
                if (m_setValuesPointer_userData_StrongReference.IsAllocated) {
                    m_setValuesPointer_userData_StrongReference.Free();
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        protected internal unsafe SoMFEnum(System.IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.Internal)
        {
            global::SoMFEnum* ptr = (global::SoMFEnum*)obj.ToPointer();
            System.IntPtr handle = new System.IntPtr(ptr);
            this.SetUnmanagedHandle(handle);
            InitializeManagedFields();
        }

        protected internal SoMFEnum(SoNetBase.ConstructorCommand c)
        : base(c)
        {
        }

        /*c++
            const int *getValues(int start) const;
        */
        public unsafe IXLAVIK.Inventor.Generic.SbNativeArray<System.Int32> GetValues(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 start
            ) {
            // An empty field returns null rather than an empty array, whatever start is.
            if (Count == 0
                ) {
                return null;
            }
            int max0_ = 0;
            int halfOpenPropertyValue_0_ = Count;
            // start must lie in [0, Count), and the view covers Count - start values. Example:
            // with Count 5, start 2 gives 3 values, while start 5 or -1 throws
            // IndexOutOfRangeException.
            if (!(start < max0_) && !(start >= halfOpenPropertyValue_0_)
                ) {
                System.IntPtr unmanagedObject;
                unmanagedObject = this.UnmanagedHandle;
                IXLAVIK.Inventor.Generic.SbNativeArray<System.Int32> result = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<System.Int32>.CreateInstance(Module1.ctcj((global::SoMFEnum*)unmanagedObject.ToPointer(), start), (long)(Count - start), false);
                System.GC.KeepAlive(this);
                return result;
            }
            else {
                throw new System.IndexOutOfRangeException();
            }
        }

        /*c++
            int find(int targetValue, SbBool addIfNotFound = FALSE);
        */
        public unsafe int Find(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 targetValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean addIfNotFound
            ) {
            int TERNARY_6;
            // The flag is converted to 0 or 1 for the native call.
            if (!addIfNotFound) {
                TERNARY_6 = 0;
            }
            else {
                TERNARY_6 = 1;
            }
            System.IntPtr unmanagedObject;
            unmanagedObject = this.UnmanagedHandle;
            int result = Module1.ctcs((global::SoMFEnum*)unmanagedObject.ToPointer(), targetValue, TERNARY_6);
            System.GC.KeepAlive(this);
            return result;
        }

        /*c++
            int find(int targetValue, SbBool addIfNotFound = FALSE);
        */
        public int Find(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 targetValue
            ) {
            // addIfNotFound defaults to false.
            return Find(targetValue, false);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete("Obsolete since Open Inventor 9000. Use SetValue(EnumType) instead.")]
        public void SetValue(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 newValue
            ) {
            _SetValue(newValue);
        }

        public void SetValue(
            EnumType newValue
            ) {
            // Boxing and then unboxing to Int32 requires EnumType's underlying type to be int; any
            // other underlying type throws InvalidCastException.
            _SetValue((System.Int32)(object)newValue);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete("Obsolete since Open Inventor 9000. Use Value property instead.")]
        public void Set1Value(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 index,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 newValue
            ) {
            _Set1Value(index, newValue);
        }

        private unsafe void _Set1Value(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 index,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 newValue
            ) {
            // The base hook gets the target index and runs before the native write.
            OnSet1Value(index);
            System.IntPtr unmanagedObject;
            unmanagedObject = this.UnmanagedHandle;
            Module1.ctcu((global::SoMFEnum*)unmanagedObject.ToPointer(), index, newValue);
            System.GC.KeepAlive(this);
        }

        private unsafe void _SetValue(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 newValue
            ) {
            // The base hook runs before the native write.
            OnSetValue();
            System.IntPtr unmanagedObject;
            unmanagedObject = this.UnmanagedHandle;
            Module1.ctcv((global::SoMFEnum*)unmanagedObject.ToPointer(), newValue);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.IndexerName("Value")]
        public EnumType this[int index] {
            get {
                System.String exceptionMessage;
                // Bounds are checked here before get_Item is called, because get_Item does no
                // range check itself.
                if (index >= 0 && index < Count) {
                    int valueAsInt = get_Item(index);
                    // The int is turned into text and parsed back. A number that matches no named
                    // member still parses and gives that numeric value.
                    EnumType value = (EnumType)System.Enum.Parse(typeof(EnumType), valueAsInt.ToString());
                    System.GC.KeepAlive(this);
                    return value;
                }
                exceptionMessage = "index if out of bounds [0,{0}]";
                throw new System.ArgumentOutOfRangeException("index", index, string.Format(exceptionMessage, Count));
            }

            set {
                // No bounds check is done here, and the value is unboxed to int the same way as in
                // SetValue(EnumType).
                _Set1Value(index, (int)(object)value);
            }
        }

        public IList<EnumType> Enums {
            get {
                // A new list is built on every read, with each of the Count values read through
                // the checked indexer.
                IList<EnumType> enums = new List<EnumType>();

                for (var i = 0; i < Count; i++) {
                    enums.Add(this[i]);
                }
                System.GC.KeepAlive(this);
                return enums;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public unsafe System.Int32 get_Item(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 i
            ) {
            // Only disposal is checked; i goes to Module1.ctcb without any range check.
            if (HasDispose
                ) {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            System.IntPtr unmanagedObject;
            unmanagedObject = this.UnmanagedHandle;
            int result = Module1.ctcb((global::SoMFEnum*)unmanagedObject.ToPointer(), i);
            System.GC.KeepAlive(this);
            return result;
        }

        /*c++
            void copyFrom(const SoMFEnum &f);
        */
        public unsafe void CopyFrom(
            SoMFEnum<EnumType> f
            ) {
            // This comparison uses the overloaded == operator, so only a null f is rejected with
            // ArgumentNullException.
            if (f == null
                ) {
                throw new System.ArgumentNullException();
            }
            System.IntPtr managedObject;
            System.IntPtr managedObject_f;
            // The native object behind f is what is passed, not the managed wrapper.
            managedObject_f = SoNetBase.GetUnmanagedHandle(f);
            managedObject = this.UnmanagedHandle;
            Module1.ctcq((global::SoMFEnum*)managedObject.ToPointer(), (global::SoMFEnum*)managedObject_f.ToPointer());
            System.GC.KeepAlive(this);
        } // CopyFrom(SoMFEnum<EnumType>)

        /*c++
            int *startEditing();
        */
        public unsafe IXLAVIK.Inventor.Generic.SbNativeArray<System.Int32> StartEditing(
            ) {
            System.IntPtr unmanagedObject;
            unmanagedObject = this.UnmanagedHandle;
            // The array covers all Count values from the pointer that Module1.ctch returns, and
            // its flag is true here, whereas GetValues passes false.
            IXLAVIK.Inventor.Generic.SbNativeArray<System.Int32> result = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<System.Int32>.CreateInstance(Module1.ctch((global::SoMFEnum*)unmanagedObject.ToPointer()), (long)Count, true);
            System.GC.KeepAlive(this);
            return result;
        }

        /*c++
            void finishEditing();
        */
        public unsafe void FinishEditing(
            ) {
            System.IntPtr unmanagedObject;
            unmanagedObject = this.UnmanagedHandle;
            // Passes only the native handle; no managed state changes here.
            Module1.ctci((global::SoMFEnum*)unmanagedObject.ToPointer());
            System.GC.KeepAlive(this);
        } // FinishEditing()
    }
}
