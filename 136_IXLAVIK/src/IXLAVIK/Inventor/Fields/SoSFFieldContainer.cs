/*
 * Wraps a native single-value field that holds a field container, exposing it through the Value
 * property and the obsolete GetValue and SetValue methods. Reads turn the native pointer into a
 * managed wrapper, or return null when the pointer is null. Writes pass the value's native handle.
 * On managed disposal the current value's wrapper is looked up, the field is cleared, and that
 * wrapper is then disposed. Equality is decided natively, and only between objects of exactly the
 * same runtime type.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;


    public class SoSFFieldContainer : SoSField , ISoSField<SoFieldContainer>
    {
        public virtual unsafe SoFieldContainer Value
        {
            get
            {
                global::SoFieldContainer* n = Module1.dbfp((global::SoSFFieldContainer*)UnmanagedHandle.ToPointer());
                if (n == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                // The native pointer and target type go to Module1.bwku; a result that is not a
                // SoFieldContainer makes the cast throw InvalidCastException.
                IXLAVIK.Inventor.SoNetBase result = Module1.bwku(n, typeof(IXLAVIK.Inventor.Fields.SoFieldContainer));
                GC.KeepAlive(this);
                return (SoFieldContainer)result;
            }
            set
            {
                Module1.dbfs((global::SoSFFieldContainer*)UnmanagedHandle.ToPointer(), (global::SoFieldContainer*)SoNetBase.GetUnmanagedHandle(value).ToPointer());
                // Both the new value and this stay reachable until the native setter has used
                // their handles.
                GC.KeepAlive(value);
                GC.KeepAlive(this);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override unsafe void DisposeInternal(Boolean disposingManaged)
        {
            // The held value is released only on managed disposal while HasDispose is false;
            // base.DisposeInternal runs in every case.
            if (!HasDispose && disposingManaged)
            {
                IntPtr nativePtr = new IntPtr((global::SoFieldContainer*)Module1.dbfp((global::SoSFFieldContainer*)UnmanagedHandle.ToPointer()));
                // The as cast gives null when no matching wrapper exists, and then nothing is
                // disposed.
                var val = PanObjectManager.GetManagedObjectFor(nativePtr, typeof(SoFieldContainer), false) as IXLAVIK.Inventor.Fields.SoFieldContainer;
                // The field is reassigned before the looked-up wrapper is disposed, while the old
                // container is still alive.
                Value = null;
                if (val != null && val.IsDisposable)
                    val.Dispose();
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected internal unsafe SoSFFieldContainer(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Custom)
        {
            SetUnmanagedHandle(new IntPtr((global::SoSFFieldContainer*)obj.ToPointer()));
            InitializeManagedFields();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected internal SoSFFieldContainer(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Copies a Field from another Field having the same type. 
        /// </summary>
        public unsafe void CopyFrom(SoSFFieldContainer f)
        {
            // Uses the overloaded == operator, which checks for null by reference before any
            // native call.
            if (f == (SoSFFieldContainer)null)
                throw new ArgumentNullException();
            Module1.dbfr((global::SoSFFieldContainer*)UnmanagedHandle.ToPointer(), (global::SoSFFieldContainer*)SoNetBase.GetUnmanagedHandle(f).ToPointer());
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Value getter
        /// </summary>
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe SoFieldContainer GetValue()
        {
            global::SoFieldContainer* n = Module1.dbfp((global::SoSFFieldContainer*)UnmanagedHandle.ToPointer());
            if (n == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            IXLAVIK.Inventor.SoNetBase result = Module1.bwku(n, typeof(IXLAVIK.Inventor.Fields.SoFieldContainer));
            GC.KeepAlive(this);
            return (SoFieldContainer)result;
        }
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe Boolean Equals(object obj)
        {
            // The runtime types must match exactly, so a SoSFMaterial compared with a plain
            // SoSFFieldContainer returns false without a native call.
            if (obj != null && obj.GetType().Equals(this.GetType()))
            {
                bool result = (Module1.dbft((global::SoSFFieldContainer*)UnmanagedHandle.ToPointer(), (global::SoSFFieldContainer*)((SoNetBase)(obj)).UnmanagedHandle.ToPointer()) != 0);
                GC.KeepAlive(this);
                return result;
            }
            else
            {
                GC.KeepAlive(this);
                return false;
            }
        }

        /// <summary>
        /// != operator
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator !=(SoSFFieldContainer o1, SoSFFieldContainer o2)
        {
            // Ensures SoNetBase's static constructor has run, since a static operator can be
            // reached before any instance exists.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return !(o1 == o2);
        }

        /// <summary>
        /// Value setter
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public unsafe void SetValue(SoFieldContainer newValue)
        {
            Module1.dbfs((global::SoSFFieldContainer*)UnmanagedHandle.ToPointer(), (global::SoFieldContainer*)SoNetBase.GetUnmanagedHandle(newValue).ToPointer());
            GC.KeepAlive(newValue);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// == operator
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator ==(SoSFFieldContainer o1, SoSFFieldContainer o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // Two nulls are equal, and a null left side with a non-null right side is not.
            // Otherwise Equals decides, and it returns false for a null right side.
            if (Object.ReferenceEquals(o1, null))
                return Object.ReferenceEquals(o2, null);
            else
                return o1.Equals(o2);
        }
    }
}
