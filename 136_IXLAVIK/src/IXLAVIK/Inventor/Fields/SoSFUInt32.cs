/*
 * Exposes a native unsigned 32-bit field as a uint Value property whose getter and setter call
 * native functions on every access. The obsolete GetValue and SetValue repeat those calls.
 * Equality first demands the same runtime type and then compares natively, and the operators wrap
 * Equals with null handling. After each native call, GC.KeepAlive keeps the wrapper reachable
 * until the call returns.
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
///   <para>A single-value field which contains an unsigned 32-bit integer.</para>
/// </summary>
    public partial class SoSFUInt32
        : SoSField
    {
        public uint Value
        {
            get
            {
                // Each call is a fresh native read, so two reads may differ if the native field
                // changed between them.
                uint res = SoSFUInt32_getValue(this.UnmanagedHandle);
                GC.KeepAlive( this );
                return res;
            }

            set
            {
                // The full uint range, 0 to 4294967295, is passed unchanged to the native setter.
                SoSFUInt32_setValue(this.UnmanagedHandle, value);
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// Order matters here: the handle is set first, then InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoSFUInt32( IntPtr obj, SoNetBase.ConstructorCommand c )
            : base( SoNetBase.ConstructorCommand.NoInitialization )
        {
            var ptr = obj.ToPointer();
            var typedPtr = new IntPtr( ptr );
            this.SetUnmanagedHandle( typedPtr );
            this.InitializeManagedFields();
        }


        protected internal SoSFUInt32( SoNetBase.ConstructorCommand c )
            : base( c )
        {}


        /// <summary>
        ///   <para> Copy from another field of the same type.</para>
        /// </summary>
        public void CopyFrom( SoSFUInt32 f )
        {
				
            // A null source is rejected with ArgumentNullException.
            if (f is null)
                throw new System.ArgumentNullException();

            SoSFUInt32_copyFrom(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle((SoNetBase) f));
            GC.KeepAlive( this );
        }

        static public bool operator !=( SoSFUInt32 o1, SoSFUInt32 o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // The negation of ==: null versus null gives false, and null versus a field gives
            // true.
            return o1 == o2 ? false : true;
        }

        static public bool operator ==( SoSFUInt32 o1, SoSFUInt32 o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // A null left operand is decided by reference alone, so o1.Equals is never called on
            // null.
            if (object.ReferenceEquals(o1, null))
				return object.ReferenceEquals(o2, null);
			return o1.Equals(o2);
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public void SetValue( uint newValue )
        {
            SoSFUInt32_setValue(this.UnmanagedHandle, newValue);
            GC.KeepAlive( this );
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public uint GetValue()
        {
            uint res = SoSFUInt32_getValue(this.UnmanagedHandle);
            GC.KeepAlive( this );
            return res;
        }

        public override bool Equals( object obj )
        {
                // A derived-type instance never equals a plain SoSFUInt32, because GetType must
                // match exactly.
                if (obj == null || !obj.GetType().Equals(this.GetType()))
						return false;

                bool eq = SoSFUInt32_isEqual(this.UnmanagedHandle, ((SoNetBase) obj).UnmanagedHandle);
                GC.KeepAlive( this );
                return eq;
        }
    }
}
