/*
 * Wraps a native single-value field holding one SbKernel2i32 kernel. Value reads and writes go
 * through Module1 functions that take the native field pointer, with GC.KeepAlive holding the
 * managed objects until each native call returns. Copying and equality go through NativeMethods. A
 * public constructor adds a new field to a container and writes a default kernel into it.
 */
namespace IXLAVIK.ImageViz.Fields
{
    using IXLAVIK.ImageViz;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.SbLinear;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Runtime.InteropServices;

    public partial class SoSFKernel2i32 : SoSField, ISoSField<SbKernel2i32>
    {
        #region Operators
        /// <summary>
        /// Copies f's kernel into this field natively; a null f throws first.
        /// </summary>
        public unsafe void CopyFrom(SoSFKernel2i32 f)
        {
            if (f == null)
                throw new ArgumentNullException();
            NativeMethods.ivWin_SoSFKernel2i32__copyFrom(((global::SoSFKernel2i32*)this.UnmanagedHandle.ToPointer()), (global::SoSFKernel2i32*)SoNetBase.GetUnmanagedHandle(f).ToPointer());
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoSFKernel2i32 o1, SoSFKernel2i32 o2)
        {
            // Ensures SoNetBase's static initialization has run before comparing.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return o1 == o2 ? false : true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoSFKernel2i32 o1, SoSFKernel2i32 o2)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Null on both sides compares equal, and null on one side does not; otherwise Equals
            // decides through the native comparison.
            return object.ReferenceEquals(o1, null) ? object.ReferenceEquals(o2, null) : o1.Equals(o2);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe override bool Equals(object obj)
        {
            bool result;
            SoSFKernel2i32 other = null;
            // Runtime types must match exactly, and a null or differently typed object gives false
            // without a native call.
            if (obj == null || !obj.GetType().Equals(this.GetType()))
            {
                result = false;
            }
            else
            {
                other = (SoSFKernel2i32)obj;
                // Any non-zero native result counts as equal.
                result = NativeMethods.ivWin_SoSFKernel2i32__equal_equal(((global::SoSFKernel2i32*)this.UnmanagedHandle.ToPointer()), (global::SoSFKernel2i32*)SoNetBase.GetUnmanagedHandle(other).ToPointer()) != 0 ? true : false;
            }
            return result;
        }
        #endregion
        
        #region Constructors and Destructor
        /// <summary>
        /// Adopts the native field at obj: delayed base construction, then the handle, then managed
        /// fields.
        /// </summary>
        protected internal unsafe SoSFKernel2i32(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.delayed_init)
        {
            var _obj = (global::SoSFKernel2i32*)obj.ToPointer();
            var _inst = new IntPtr(_obj);
            this.SetUnmanagedHandle(_inst);
            this.InitializeManagedFields();
        }
        
        protected internal SoSFKernel2i32(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        /// <summary>
        /// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
        /// </summary>
        public SoSFKernel2i32(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, SbKernel2i32 defaultValue)
            : base(SoNetBase.ConstructorCommand.Internal)
        {
            // The default is written only after CommonConstructor has added the field, since the
            // setter works on this field's native pointer.
            CommonConstructor(fieldContainer, fieldName, fieldType);
            Value = defaultValue;
        }
        #endregion

        #region Value
        /// <summary>
        /// The kernel the field holds (null when none was set).
        /// </summary>
        public unsafe SbKernel2i32 Value
        {
            get
            {
                global::SbKernel2i32* kernel = global::Module1.SoSFKernel2i32_getValue((global::SoSFKernel2i32*)this.UnmanagedHandle.ToPointer());
                // A null native kernel gives null; otherwise the result is the managed wrapper for
                // that address.
                SbKernel2i32 result = kernel == null ? null : (SbKernel2i32)SoNetBase.GetManagedObject(new IntPtr(kernel), typeof(SbKernel2i32));
                // Keeps this wrapper reachable until after the native read, so finalization cannot
                // release the field while the call is still using its pointer.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.SoSFKernel2i32_setValue((global::SoSFKernel2i32*)this.UnmanagedHandle.ToPointer(), (global::SbKernel2i32*)SoNetBase.GetUnmanagedHandle(value).ToPointer());
                // Both the kernel and the field stay reachable until the native setter has
                // returned.
                GC.KeepAlive(value);
                GC.KeepAlive(this);
            }
        }

        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public void SetValue(SbKernel2i32 newValue)
        {
            // Same as assigning Value.
            Value = newValue;
        }
        #endregion
    }
}
