/*
 * Maps a native unsigned 8-bit field onto a byte property whose getter and setter call native
 * functions directly. GC.KeepAlive follows each call so the wrapper outlives it. The obsolete
 * SetValue and GetValue make the same native calls as the property. Equality requires the same
 * runtime type and then asks native code, and the == and != operators add null handling on top of
 * Equals.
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
///   <para>A single-value field which contains an unsigned 8-bit integer.</para>
/// </summary>
    public partial class SoSFUByte
        : SoSField
    {
        public byte Value
        {
            get
            {
                // The native getter's result is assigned to a byte without a cast, so no
                // conversion or range check happens here.
                byte res = SoSFUByte_getValue(this.UnmanagedHandle);
                GC.KeepAlive( this );
                return res;
            }

            set
            {
                // Any byte from 0 to 255 is passed through; the C# type itself bounds the range.
                SoSFUByte_setValue(this.UnmanagedHandle, value);
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// The handle is assigned before InitializeManagedFields, which therefore runs with the
        /// wrapper already pointing at obj.
        /// </summary>
        protected internal unsafe SoSFUByte( IntPtr obj, SoNetBase.ConstructorCommand c )
            : base( SoNetBase.ConstructorCommand.NoInitialization )
        {
            var ptr = obj.ToPointer();
            var typedPtr = new IntPtr( ptr );
            this.SetUnmanagedHandle( typedPtr );
            this.InitializeManagedFields();
        }


        protected internal SoSFUByte( SoNetBase.ConstructorCommand c )
            : base( c )
        {}


        /// <summary>
        ///   <para> Copy from another field of the same type.</para>
        /// </summary>
        public void CopyFrom( SoSFUByte f )
        {
				
            // A null source throws ArgumentNullException before any native call.
            if (f is null)
                throw new System.ArgumentNullException();

            SoSFUByte_copyFrom(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle((SoNetBase) f));
            GC.KeepAlive( this );
        }

        static public bool operator !=( SoSFUByte o1, SoSFUByte o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return o1 == o2 ? false : true;
        }

        static public bool operator ==( SoSFUByte o1, SoSFUByte o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Both null compare equal, and a null o1 against a non-null o2 gives false; otherwise
            // Equals decides.
            if (object.ReferenceEquals(o1, null))
				return object.ReferenceEquals(o2, null);
			return o1.Equals(o2);
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public void SetValue( byte newValue )
        {
            SoSFUByte_setValue(this.UnmanagedHandle, newValue);
            GC.KeepAlive( this );
        }

        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public byte GetValue()
        {
            byte res = SoSFUByte_getValue(this.UnmanagedHandle);
            GC.KeepAlive( this );
            return res;
        }

        public override bool Equals( object obj )
        {
                // Only an exact type match can be equal; null gives false.
                if (obj == null || !obj.GetType().Equals(this.GetType()))
						return false;

                bool eq = SoSFUByte_isEqual(this.UnmanagedHandle, ((SoNetBase) obj).UnmanagedHandle);
                GC.KeepAlive( this );
                return eq;
        }
    }
}
