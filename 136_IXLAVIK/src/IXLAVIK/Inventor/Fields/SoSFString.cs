/*
 * Wraps native single-value string fields in managed classes. Every read, write, comparison and
 * copy calls a native function with the wrapper's unmanaged handle. A wrapper is created either
 * around an existing native pointer or by adding a named field to a field container and then
 * writing its default. SoSFFilePathString inherits value access and equality, and adds a copy that
 * goes through its own native copy function.
 */
namespace IXLAVIK.Inventor.Fields
{
using static global::Module1;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
///   <para>A single-value field containing a character string.</para>
/// </summary>
    public partial class SoSFString
        : SoSField
    {
        /// <summary>
        /// The string is fetched from the native field on every access, so two reads can differ if
        /// the native value changes in between.
        /// </summary>
        public string Value
        {
            // GC.KeepAlive after the native call keeps this wrapper reachable until the call has
            // returned. Without it, the wrapper could be collected once UnmanagedHandle has been
            // read.
            get
            {
                string res = SoSFString_getValue(this.UnmanagedHandle);
                GC.KeepAlive( this );
                return res;
            }

            set
            {
                SoSFString_setValue(this.UnmanagedHandle, value);
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// Wraps an already existing native object. The base runs with NoInitialization, and the
        /// handle is set from obj before InitializeManagedFields runs, so that step finds the
        /// handle in place.
        /// </summary>
        protected internal unsafe SoSFString( IntPtr obj, SoNetBase.ConstructorCommand c )
            : base( SoNetBase.ConstructorCommand.NoInitialization )
        {
            var ptr = obj.ToPointer();
            var typedPtr = new IntPtr( ptr );
            this.SetUnmanagedHandle( typedPtr );
            this.InitializeManagedFields();
        }

        protected internal SoSFString( SoNetBase.ConstructorCommand c )
            : base( c )
        {}

        /// <summary>
        /// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
        /// </summary>
        public SoSFString(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, string defaultValue)
            : base(SoNetBase.ConstructorCommand.Internal)
        {
            // Value is written only after CommonConstructor has run, and its setter passes
            // UnmanagedHandle to the native setter.
            CommonConstructor(fieldContainer, fieldName, fieldType);
            Value = defaultValue;
        }


        public override bool Equals( object obj )
        {
                // The runtime types must match exactly, so a SoSFString and a SoSFFilePathString
                // never compare equal, even when both hold the same text. Null also gives false.
                if (obj == null || !obj.GetType().Equals(this.GetType()))
						return false;

                bool eq = SoSFString_isEqual(this.UnmanagedHandle, ((SoNetBase) obj).UnmanagedHandle);
                GC.KeepAlive( this );
                return eq;
        }

        /// <summary>
        ///   <para> Copy from another field of the same type.</para>
        /// </summary>
        public void CopyFrom( SoSFString f )
        {
            // A null source throws before any native call; the source's handle is fetched through
            // SoNetBase.GetUnmanagedHandle.
            if (f is null)
                throw new System.ArgumentNullException();

            SoSFString_copyFrom(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle((SoNetBase) f));
            GC.KeepAlive( this );
        }

        static public bool operator ==( SoSFString o1, SoSFString o2 )
        {
            // Makes sure SoNetBase's static constructor has run before comparing; the runtime runs
            // it at most once.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
				// Both null gives true and only o1 null gives false; otherwise Equals decides, and
				// it returns false for a null o2.
				if (object.ReferenceEquals(o1, null))
						return object.ReferenceEquals(o2, null);
				return o1.Equals(o2);
        }

        static public bool operator !=( SoSFString o1, SoSFString o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Defined as the negation of ==, so it shares the same null and type rules.
            return o1 == o2 ? false : true;
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public void SetValue( string newValue )
        {
            SoSFString_setValue(this.UnmanagedHandle, newValue);
            GC.KeepAlive( this );
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public string GetValue()
        {
            string res = SoSFString_getValue(this.UnmanagedHandle);
            GC.KeepAlive( this );
            return res;
        }
    }

  /// <summary>
  ///   <para>A single-value field containing a character file path string.</para>
  /// </summary>
    public partial class SoSFFilePathString
        : SoSFString
    {
        protected internal unsafe SoSFFilePathString( IntPtr obj,
                                                      SoNetBase.ConstructorCommand c )
            : base( SoNetBase.ConstructorCommand.NoInitialization )
        {
            var ptr = obj.ToPointer();
            var typedPtr = new IntPtr( ptr );
            this.SetUnmanagedHandle( typedPtr );
            this.InitializeManagedFields();
        }


        protected internal SoSFFilePathString( SoNetBase.ConstructorCommand c )
            : base( c )
        {}

        /// <summary>
        /// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
        /// </summary>
        public SoSFFilePathString(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, string defaultValue)
            : base(SoNetBase.ConstructorCommand.Internal)
        {
            // Uses the inherited Value setter, so the default goes through the native string
            // setter after the field has been added.
            CommonConstructor(fieldContainer, fieldName, fieldType);
            Value = defaultValue;
        }


        /// <summary>
        ///   <para> Copy from another field of the same type.</para>
        /// </summary>
        public void CopyFrom( SoSFFilePathString f )
        {
				
            // This overload is chosen only for arguments typed SoSFFilePathString. An argument
            // typed SoSFString resolves to the inherited CopyFrom, which uses the plain string
            // copy function.
            if (f is null)
                throw new System.ArgumentNullException();

            SoSFFilePathString_copyFrom(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle((SoNetBase) f));
            GC.KeepAlive( this );
        }
    }
}
