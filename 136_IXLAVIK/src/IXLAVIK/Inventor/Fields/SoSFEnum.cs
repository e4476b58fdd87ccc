namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.SbLinear;
    /// Enum field single-value container.
    public partial class SoSFEnum<EnumType> : SoSField
        where EnumType : struct
    {
        /// Gets or sets the value of this field.
        unsafe public EnumType Value
        {
            get {
                int intValue = GetIntValue();
                // Converts through the decimal text of the native integer, so a value with no
                // named member still parses to a numeric EnumType, while a non-enum EnumType makes
                // Enum.Parse throw.
                EnumType val = (EnumType)Enum.Parse(typeof(EnumType), intValue.ToString());
                // Keeps this wrapper reachable until the native read has returned, so finalization
                // cannot release the native field during the call.
                GC.KeepAlive(this);
                return val;}
            set {
                // Boxing to object and unboxing to int only succeeds when EnumType's underlying
                // type is int; any other underlying type throws InvalidCastException here.
                SetIntValue((int) (object)value);
            }
        }

        /// <summary>
        /// Reads the raw native integer with no enum check; the Value getter and the obsolete
        /// GetValue both go through here.
        /// </summary>
        private unsafe int GetIntValue()
        {
            var native = UnmanagedCodeModule.SoSFEnum_GetValue((global::SoSFEnum*)UnmanagedHandle.ToPointer());
            GC.KeepAlive( this );
            return  native;
        }

        /// <summary>
        /// Writes any integer with no range check, so SetValue can store a number that names no
        /// member of EnumType.
        /// </summary>
        private unsafe void SetIntValue(int newValue)
        {
            UnmanagedCodeModule.SoSFEnum_SetValue((global::SoSFEnum*)UnmanagedHandle.ToPointer(), newValue);
            GC.KeepAlive( this );
        }

        /// Private method to be used internally to set the default value of this field.
        internal unsafe void SetDefaultValue(EnumType defaultValue)
        {
            // The pointer is taken before the check so one handle read serves both the test and
            // the write.
            global::SoSFEnum* c_this = (global::SoSFEnum*)UnmanagedHandle.ToPointer();
            // An undefined default is skipped silently, leaving whatever value the native field
            // already held rather than throwing.
            if(Enum.IsDefined(typeof(EnumType), defaultValue))
            {
                UnmanagedCodeModule.SoSFEnum_SetValue(c_this, (int)(object)defaultValue);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Object constructor. Used by class factory.
        /// </summary>
        protected internal unsafe SoSFEnum(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            // Wraps an existing native field; no default value is applied on this path.
            global::SoSFEnum* unmanagedObject = (global::SoSFEnum*)obj.ToPointer();
            nint unmanagedHandle = new IntPtr(unmanagedObject);   //Returns unchanged pointer.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }

        /// <summary>
        /// Constructor for deriving.
        /// </summary>
        protected internal SoSFEnum(ConstructorCommand c)
            : base(c)
        {
        }

        /// Constructor.
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9000. Use the constructor without Type argument.")]
        public SoSFEnum(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, Type enumType)
            : base(ConstructorCommand.Internal)
        {
            // The runtime Type argument must match the generic parameter exactly; a different enum
            // type is rejected before any native field is created.
            if(!enumType.Equals(typeof(EnumType)))
            {
                    throw new ArgumentException("Inconsistent enum types (type parameter differs from type argument).");
            }
            // No default-value delegate is passed, so the field keeps the native default instead
            // of default(EnumType).
            CommonConstructor(fieldContainer, fieldName, fieldType, default(EnumType), null);
        }

        /// Constructor.
        ///<remarks><para> </para></remarks>
        [Obsolete("Obsolete since Open Inventor 9200. Use the constructor which set the default value of the field.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SoSFEnum(SoFieldContainer fieldContainer, String fieldName, SoField.FieldTypes fieldType)
            : base(ConstructorCommand.Internal)
        {
            CommonConstructor(fieldContainer, fieldName, fieldType, default(EnumType), null);
        }

        /// Constructor.
        public SoSFEnum(SoFieldContainer fieldContainer, String fieldName, SoField.FieldTypes fieldType, EnumType defaultValue)
            : base(ConstructorCommand.Internal)
        {
            // Only this constructor passes SetDefaultValue, so only it applies the caller's
            // default, and only when that value is a defined member.
            CommonConstructor(fieldContainer, fieldName, fieldType, defaultValue, new SetDefaultValueDelegate(SetDefaultValue));
        }

        /// Gets the value of the field.
        ///<remarks><para> Obsolete: Use <see cref="IXLAVIK.Inventor.Fields.SoSFEnum`1.Value"/> instead.</para></remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9000. Use Value property instead.")]
        public int GetValue()
        {
            return GetIntValue();
        }

        /// Sets the value of the field.
        ///<remarks><para> Obsolete: Use <see cref="IXLAVIK.Inventor.Fields.SoSFEnum`1.Value"/> instead.</para></remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9000. Use Value property instead.")]
        public void SetValue(int newValue)
        {
            SetIntValue(newValue);
        }

        /// Sets the value of the field.
        public void SetValue(EnumType newValue)
        {
            Value = newValue;
        }

        /// Copies the value from another field container.
        public unsafe void CopyFrom(SoSFEnum<EnumType> f)
        {
            // Rejects null before reading f's handle, which would otherwise dereference a null
            // wrapper.
            if (f == null) { throw new ArgumentNullException(); }
            UnmanagedCodeModule.SoSFEnum_CopyFrom((global::SoSFEnum*)UnmanagedHandle.ToPointer(), (global::SoSFEnum*)SoNetBase.GetUnmanagedHandle(f).ToPointer());
            GC.KeepAlive( this );
        }

        /// Comparison of objects.
        ///<remarks><para> Inventor does not overload the "equality" operator, so this one is for add-on developers.</para><para>Returns true if the objects represents the same C++ object.</para></remarks>

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoSFEnum<EnumType> o1, SoSFEnum<EnumType> o2)
        {
            // Forces the static constructor of the open generic type before comparing, the same
            // guard used before other native calls.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoSFEnum<>).TypeHandle);

            // If the first is null, the result is whether the second is null too.
            if (ReferenceEquals(o1, null))
            {
                // Two null references are equal; a null and a non-null one are not.
                return ReferenceEquals(o2, null);
            }

            // Return true if the fields match.
            return o1.Equals(o2);
        }

        /// Comparison of objects.
        ///<remarks><para> Inventor does not overload the "inequality" operator, so this one is for add-on developers.</para><para>Returns true if the objects represents two different C++ objects.</para></remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoSFEnum<EnumType> o1, SoSFEnum<EnumType> o2)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoSFEnum<>).TypeHandle);
            // Defined through == so null handling stays identical in both operators.
            return !(o1 == o2);
        }

        /// Comparison of objects.
        ///<remarks><para> Inventor does not overload the "equality" operator, so this one is for add-on developers.</para><para>Returns true if the objects represents the same C++ object.</para></remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            bool value;

            // Do null check and type check.
            if (obj != null && obj.GetType().Equals(GetType()))
            {
                // Equality means both wrappers point at the same native field, not that their
                // values match.
                value = 0 != UnmanagedCodeModule.SoSFEnum_IsSame((global::SoSFEnum*) UnmanagedHandle.ToPointer(), (global::SoSFEnum*)((SoSFEnum<EnumType>)obj).UnmanagedHandle.ToPointer());
                GC.KeepAlive( this );
            }
            else
            {
                value = false;
                GC.KeepAlive( this );
            }

            // GetHashCode is not overridden alongside this Equals, so hashing does not follow this
            // notion of equality.
            return value;
        }

        /// Delegate used internally to set the default value of the field.
        private protected delegate void SetDefaultValueDelegate(EnumType defaultValue);

        /// <summary>
        /// Adds the field to the container, then applies the default through setDefault when one
        /// is given.
        /// </summary>
        private protected void CommonConstructor(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, EnumType defaultValue, SetDefaultValueDelegate setDefault)
        {
            CommonConstructor(fieldContainer, fieldName, fieldType);
            if (setDefault != null)
                setDefault(defaultValue);
        }
    }
}
