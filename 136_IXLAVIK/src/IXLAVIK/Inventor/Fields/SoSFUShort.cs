/*
 * Exposes a native unsigned 16-bit field as a ushort Value property; each get or set is a direct
 * native call followed by GC.KeepAlive. The obsolete GetValue and SetValue make the same calls.
 * Equality checks the exact runtime type before the native comparison, and the == and != operators
 * add null handling on top of Equals.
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
///   <para>A single-value field which contains an unsigned 16-bit integer.</para>
/// </summary>
    public partial class SoSFUShort
        : SoSField
    {
        public ushort Value
        {
            get
            {
                // The native getter's result is assigned to a ushort without a cast, so no
                // clamping happens.
                ushort res = SoSFUShort_getValue(this.UnmanagedHandle);
                GC.KeepAlive( this );
                return res;
            }

            set
            {
                // Values from 0 to 65535 reach the native setter unchanged.
                SoSFUShort_setValue(this.UnmanagedHandle, value);
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// Wraps an existing native object; InitializeManagedFields runs only after the handle is
        /// set.
        /// </summary>
        protected internal unsafe SoSFUShort( IntPtr obj, SoNetBase.ConstructorCommand c )
            : base( SoNetBase.ConstructorCommand.NoInitialization )
        {
            var ptr = obj.ToPointer();
            var typedPtr = new IntPtr( ptr );
            this.SetUnmanagedHandle( typedPtr );
            this.InitializeManagedFields();
        }


        protected internal SoSFUShort( SoNetBase.ConstructorCommand c )
            : base( c )
        {}


        /// <summary>
        ///   <para> Copy from another field of the same type.</para>
        /// </summary>
        public void CopyFrom( SoSFUShort f )
        {
				
            // A null source throws; the other field's handle comes from
            // SoNetBase.GetUnmanagedHandle.
            if (f is null)
                throw new System.ArgumentNullException();

            SoSFUShort_copyFrom(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle((SoNetBase) f));
            GC.KeepAlive( this );
        }

        static public bool operator !=( SoSFUShort o1, SoSFUShort o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return o1 == o2 ? false : true;
        }

        static public bool operator ==( SoSFUShort o1, SoSFUShort o2 )
        {
            // Runs SoNetBase's static constructor first if it has not run yet, then applies the
            // null rules and falls back to Equals.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            if (object.ReferenceEquals(o1, null))
				return object.ReferenceEquals(o2, null);
			return o1.Equals(o2);
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public void SetValue( ushort newValue )
        {
            SoSFUShort_setValue(this.UnmanagedHandle, newValue);
            GC.KeepAlive( this );
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public ushort GetValue()
        {
            ushort res = SoSFUShort_getValue(this.UnmanagedHandle);
            GC.KeepAlive( this );
            return res;
        }

        public override bool Equals( object obj )
        {
                // Null or a different runtime type gives false without calling native code.
                if (obj == null || !obj.GetType().Equals(this.GetType()))
						return false;

                bool eq = SoSFUShort_isEqual(this.UnmanagedHandle, ((SoNetBase) obj).UnmanagedHandle);
                GC.KeepAlive( this );
                return eq;
        }
    }
}
