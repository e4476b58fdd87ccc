/*
 * Wraps a native single-precision 2D vector field with a read-write Value. The getter marshals the
 * native result into an SbVec2f, and the setter passes the whole struct to setValue, while
 * SetValue takes the two components as separate floats. The public constructor adds a named field
 * to a container with CommonConstructor and then stores the default through the Value setter.
 * Equality, copying and the == and != operators follow the shared pattern: an exact type check
 * first, then a native comparison.
 */
namespace IXLAVIK.Inventor.Fields
{
using static global::Module1;
using IXLAVIK.Inventor;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
///   <para>A single-value field which contains an SbVec2f.</para>
/// </summary>
    public partial class SoSFVec2f
        : SoSField, ISoSField<SbVec2f>
    {
        public virtual SbVec2f Value
        {
            get
            {
                // GetValue uses the same constant 8 with Marshall, so keep the two in step.
                SbVec2f res = SbUtils.Marshall<SbVec2f>(SoSFVec2f_getValue(this.UnmanagedHandle), 8);
                GC.KeepAlive( this );
                return res;
            }
            set
            {
                // Unlike SetValue(float, float), this passes the SbVec2f as one value to setValue
                // rather than to SoSFVec2f_setValue.
                setValue(this.UnmanagedHandle, value);
                GC.KeepAlive(this);
            }
        }

        protected internal SoSFVec2f( SoNetBase.ConstructorCommand c )
            : base( c )
        {}

        /// <summary>
        /// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
        /// </summary>
        public SoSFVec2f(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, SbVec2f defaultValue)
            : base(SoNetBase.ConstructorCommand.Internal)
        {
            // Value is assigned after CommonConstructor has run, and its setter uses
            // UnmanagedHandle at that point.
            CommonConstructor(fieldContainer, fieldName, fieldType);
            Value = defaultValue;
        }


        /// <summary>
        /// The handle is set before InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoSFVec2f( IntPtr obj, SoNetBase.ConstructorCommand c )
            : base( SoNetBase.ConstructorCommand.NoInitialization )
        {
            var ptr = obj.ToPointer();
            var typedPtr = new IntPtr( ptr );
            this.SetUnmanagedHandle( typedPtr );
            this.InitializeManagedFields();
        }


        /// <summary>
        /// Sets both components in one native call.
        /// </summary>
        public void SetValue( float x, float y )
        {
            SoSFVec2f_setValue(this.UnmanagedHandle, x, y);
            GC.KeepAlive( this );
        }

        public override bool Equals( object obj )
        {
                // An exact runtime type match is required; null gives false.
                if (obj == null || !obj.GetType().Equals(this.GetType()))
						return false;

                bool eq = SoSFVec2f_isEqual(this.UnmanagedHandle, ((SoNetBase) obj).UnmanagedHandle);
                GC.KeepAlive( this );
                return eq;
        }

        /// <summary>
        ///   <para> Copy from another field of the same type.</para>
        /// </summary>
        public void CopyFrom( SoSFVec2f f )
        {
				
            // A null source throws ArgumentNullException.
            if (f is null)
                throw new System.ArgumentNullException();

            SoSFVec2f_copyFrom(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle((SoNetBase) f));
            GC.KeepAlive( this );
        }

        static public bool operator ==( SoSFVec2f o1, SoSFVec2f o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // A null left operand is decided by reference, so Equals is never invoked on null.
            if (object.ReferenceEquals(o1, null))
				return object.ReferenceEquals(o2, null);
			return o1.Equals(o2);
        }

        static public bool operator !=( SoSFVec2f o1, SoSFVec2f o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Defined as the negation of ==.
            return o1 == o2 ? false : true;
        }

        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public SbVec2f GetValue()
        {
            SbVec2f res = SbUtils.Marshall<SbVec2f>(SoSFVec2f_getValue(this.UnmanagedHandle), 8);
            GC.KeepAlive( this );
            return res;
        }
    }
}
