namespace IXLAVIK.Inventor.Fields
{
using static global::Module1;
using IXLAVIK.Inventor;
using System;
using System.ComponentModel;
using IXLAVIK.Inventor.Image;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Fields;

    public partial class SoSFBitMask<EnumType> : SoSFEnum<EnumType> where EnumType : struct
    {
        #region Constructors

        /// <summary>
        /// Used to wrap a native instance.
        /// </summary>
        /// <param name="obj">The native object to wrap.</param>
        /// <param name="c"></param>
        unsafe protected internal SoSFBitMask(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.InternalConstructor)
        {
            IntPtr newNativeInstance;
            void* ptr = obj.ToPointer();
            newNativeInstance = new IntPtr(ptr);

            this.SetUnmanagedHandle(newNativeInstance);
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Used to construct <see cref="SoSFBitMask{EnumType}"/> instances.
        /// </summary>
        /// <param name="c">The construction command passed to the base class.</param>
        protected internal SoSFBitMask(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Only the generic argument is used; the Type parameter is checked for consistency and
        /// then ignored.
        /// </summary>
        [Obsolete("Obsolete since Open Inventor 9000. Use the constructor without Type argument.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SoSFBitMask(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, Type enumType)
            : base(ConstructorCommand.InternalConstructor)
        {
            // A mismatch is rejected because the field would otherwise hold values of a different
            // enum than the one it is typed with.
            if (!enumType.Equals(typeof(EnumType)))
            {
                throw new ArgumentException("Inconsistent enum types (type parameter differs from type argument).");
            }

            // The default of an enum is its zero value, so the field starts with no bits set.
            EnumType v = default(EnumType);
            // A null default-value setter leaves the native default untouched.
            base.CommonConstructor(fieldContainer, fieldName, fieldType, v, null);
        }
        
        [Obsolete("Obsolete since Open Inventor 9200. Use the constructor which set the default value of the field.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SoSFBitMask(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType)
            : base(ConstructorCommand.InternalConstructor)
        {
            EnumType v = default(EnumType);
            base.CommonConstructor(fieldContainer, fieldName, fieldType, v, null);
        }
        
        /// <summary>Used to construct SoSFBitMask instances.</summary>
        /// <param name="fieldContainer">
        /// The container (node or engine) of the field.
        /// </param>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="defaultValue">The default value of the field.</param>
        public SoSFBitMask(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, EnumType defaultValue)
            : base(ConstructorCommand.InternalConstructor)
        {
            // Unlike the obsolete overloads, SetDefaultValue is passed in so the given value
            // becomes the field default.
            base.CommonConstructor(fieldContainer, fieldName, fieldType, defaultValue, SetDefaultValue);
        }

        #endregion

        #region Public Static Methods
        #endregion

        #region Public Instance Methods

        #region CopyFrom

        /// <summary>
        /// Copies the contents of another field to this field.
        /// </summary>
        /// <param name="f"> </param>
        unsafe public void CopyFrom(SoSFBitMask<EnumType> f)
        {
            // Null is rejected before any native call so the copy never receives a zero handle.
            if (f == null)
                throw (new ArgumentNullException());
            IntPtr unmanagedHandle;
            // The source handle is read first; the native copy then works on both objects.
            IntPtr unmanagedHandleOfF = SoNetBase.GetUnmanagedHandle(f);
            unmanagedHandle = this.UnmanagedHandle;
            SoSFBitMask_copyFrom(unmanagedHandle, unmanagedHandleOfF);

            // Only this wrapper is kept alive here; f stays reachable through its parameter until
            // the handle is read.
            GC.KeepAlive(this);
        }
        #endregion

        #endregion

        #region Public Instance Properties
        #endregion
    }
}
