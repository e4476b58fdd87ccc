/*
 * A managed wrapper over a native multiple-value color field, offering colors as SbColor values or
 * as separate RGB or HSV parts. The indexer getter checks the index against Count and marshals the
 * native color into an SbColor. The SbColor overloads of the setters, GetValues and Find(SbColor,
 * bool) pass their work to the helpers SetValueAt, SetValuesFrom, ValuesFrom, FindValue and
 * SetSingleValue. The component overloads call NativeApi directly, and those that take an index
 * reject only negative ones. SetHSVValues writes a 2-D array row by row through Set1HSVValue.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

    public partial class SoMFColor : SoMField, ISoMField<SbColor>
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
        
        protected internal SoMFColor(SoNetBase.ConstructorCommand c) : base(c) {}
        
        /// <summary>
        /// Wraps an existing native pointer: the handle is set before InitializeManagedFields is
        /// called, and c is ignored.
        /// </summary>
        protected internal unsafe SoMFColor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ForwardedCall) {
            void* nativeObject = obj.ToPointer();
            base.SetUnmanagedHandle(new IntPtr(nativeObject));
            base.InitializeManagedFields();
        }

        public unsafe SbColor this[Int32 i]
        {
            get
            {
                // Valid indices are 0 to Count-1. Example: with Count 2, i = 2 throws "Index out
                // of range [0, 1]", and on an empty field every index throws.
                if ( i < 0 || i > Count - 1 ) throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", Count - 1));
                IntPtr itself = this.UnmanagedHandle;
                // Reads the native color at i and marshals it into a managed SbColor value.
                SbColor returnValue = SbUtils.Marshall<SbColor>(new IntPtr((void*)NativeApi.SoMFColor_GetValueAt(itself.ToPointer(), i)), 12);
                GC.KeepAlive(this);
                return returnValue;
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
        public void SetValues(Int32 start, SbColor[] newValues)
        {
            // A null array is passed on as a count of 0 rather than having Length read from it.
            SetValuesFrom(start, newValues == null ? 0 : newValues.Length, newValues);
        }

        /// <summary>
        /// The values from start on (read-only).
        /// </summary>
        public IXLAVIK.Inventor.Generic.SbNativeArray<SbColor> GetValues(Int32 start)
        {
            return ValuesFrom<SbColor>(start, false);
        }

        public Int32 Find(SbColor targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
        {
            return FindValue(targetValue, addIfNotFound);
        }

        /// <summary>
        /// Sets the index-th color; the field grows when index is past the end.
        /// </summary>
        public void Set1Value(Int32 index, SbColor newValue)
        {
            SetValueAt(index, newValue);
        }

        /// <summary>
        /// The field holds the one color newValue.
        /// </summary>
        public void SetValue(SbColor newValue)
        {
            SetSingleValue(newValue);
        }

        /// <summary>
        /// Only negative indices throw; r, g and b go to the native call unchanged.
        /// </summary>
        public unsafe void Set1Value(Int32 index, Single r, Single g, Single b)
        {
            if (index < 0) throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
            IntPtr itself = this.UnmanagedHandle;
            NativeApi.SoMFColor_Set1Value(itself.ToPointer(), index, r, g, b);
            GC.KeepAlive(this);
        }

        public unsafe void SetHSVValue(Single h, Single s, Single v)
        {
            IntPtr itself = this.UnmanagedHandle;
            // h, s and v are not range-checked here; they go to the native call as given.
            NativeApi.SoMFColor_SetHSVValue(itself.ToPointer(), h, s, v);
            GC.KeepAlive(this);
        }

        public Int32 Find(SbColor targetValue)
        {
            // Plain lookup: passes false for addIfNotFound.
            return Find(targetValue, false);
        }

        public unsafe void Set1HSVValue(Int32 index, Single h, Single s, Single v)
        {
            // Only negative indices throw, and the HSV parts are passed through unchecked.
            if (index < 0) throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
            IntPtr itself = this.UnmanagedHandle;
            NativeApi.SoMFColor_Set1HSVValue(itself.ToPointer(), index, h, s, v);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public static Boolean operator ==(SoMFColor o1, SoMFColor o2) {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // A null left operand equals only a null right operand; otherwise Equals decides, and
            // it returns false for a null argument.
            if (Object.ReferenceEquals(o1, null)) return Object.ReferenceEquals(o2, null);
            return o1.Equals(o2);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public static Boolean operator !=(SoMFColor o1, SoMFColor o2) {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // The negation of ==, so null handling matches.
            return (o1 == o2) ? false : true;
        }

        public unsafe void SetValue(Single r, Single g, Single b)
        {
            IntPtr itself = this.UnmanagedHandle;
            NativeApi.SoMFColor_SetValue(itself.ToPointer(), r, g, b);
            GC.KeepAlive(this);
        }

        public unsafe void CopyFrom(SoMFColor f)
        {
            // A null source throws before any native call.
            if (f == null) throw new ArgumentNullException();
            IntPtr other = SoNetBase.GetUnmanagedHandle(f);
            IntPtr itself = this.UnmanagedHandle;
            NativeApi.SoMFColor_Copy(itself.ToPointer(), other.ToPointer());
            GC.KeepAlive(this);
        }

        public unsafe void FinishEditing()
        {
            IntPtr itself = this.UnmanagedHandle;
            NativeApi.SoMFColor_FinishEditing(itself.ToPointer());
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
                returnValue = NativeApi.SoMFColor_Equals(itself.ToPointer(), other.ToPointer()) != 0;
                GC.KeepAlive(this);
                return returnValue;
            }
            GC.KeepAlive(this);
            return false;
        }
        
        public void SetHSVValues(int start, int num, float [,] hsv) {
            // OnSetValues(start, num) runs before the array checks below, so it is still called
            // when hsv is then rejected.
            OnSetValues(start, num);
            // The second dimension must hold exactly three entries: for a float[n,3] its bounds
            // are 0 and 2, whose difference is 2.
            if (hsv.GetUpperBound(1) - hsv.GetLowerBound(1) != 2) throw new System.ArgumentException();
            // hsv.Length/3 is the number of rows. Example: float[4,3] has Length 12, so num may be
            // at most 4.
            if (hsv.Length/3 < num) throw new System.ArgumentException();
            for (int i = 0; i < num; ++i)
            {
               // Row i goes to index start + i; a negative start makes the first Set1HSVValue call
               // throw.
               Set1HSVValue(start + i, hsv[i,0], hsv[i,1], hsv[i,2]);
            }
        }

    }
}
