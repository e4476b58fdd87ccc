/*
 * Exposes a native time field read-only through Value, which converts the native result into an
 * SbTime with SbUtils.Marshall on every read. Comparison and copying go to native functions on the
 * handles, and operator == defers to Equals after handling nulls. Each native call is followed by
 * GC.KeepAlive on the wrapper.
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
///   <para>A single-value field which contains an SbTime.</para>
/// </summary>
    public partial class SoSFTime
        : SoSField, ISoSField<SbTime>
    {
        public virtual SbTime Value
        {
            get
            {
                // GetValue passes the same constant 8 to Marshall; the two reads must stay in
                // step.
                SbTime res = SbUtils.Marshall<SbTime>(SoSFTime_getValue(this.UnmanagedHandle), 8);
                GC.KeepAlive( this );
                return res;
            }
        }

        /// <summary>
        /// The handle is set before InitializeManagedFields runs, as in the other field wrappers
        /// here.
        /// </summary>
        protected internal unsafe SoSFTime( IntPtr obj, SoNetBase.ConstructorCommand c )
            : base( SoNetBase.ConstructorCommand.NoInitialization )
        {
            var ptr = obj.ToPointer();
            var typedPtr = new IntPtr( ptr );
            this.SetUnmanagedHandle( typedPtr );
            this.InitializeManagedFields();
        }


        protected internal SoSFTime( SoNetBase.ConstructorCommand c )
            : base( c )
        {}


        /// <summary>
        ///   <para> Copy from another field of the same type.</para>
        /// </summary>
        public void CopyFrom( SoSFTime f )
        {
				
            // A null source throws ArgumentNullException before any native code is touched.
            if (f is null)
                throw new System.ArgumentNullException();

            SoSFTime_copyFrom(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle((SoNetBase) f));
            GC.KeepAlive( this );
        }

        static public bool operator !=( SoSFTime o1, SoSFTime o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Negates ==, so two null operands give false and one null operand gives true.
            return o1 == o2 ? false : true;
        }

        static public bool operator ==( SoSFTime o1, SoSFTime o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // A null on the left is settled by reference; otherwise Equals handles a null right
            // side and a type mismatch.
            if (object.ReferenceEquals(o1, null))
				return object.ReferenceEquals(o2, null);
			return o1.Equals(o2);
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public SbTime GetValue()
        {
            SbTime res = SbUtils.Marshall<SbTime>(SoSFTime_getValue(this.UnmanagedHandle), 8);
            GC.KeepAlive( this );
            return res;
        }

        public override bool Equals( object obj )
        {
                // An exact runtime type match is required, so a subclass instance never equals a
                // plain SoSFTime.
                if (obj == null || !obj.GetType().Equals(this.GetType()))
						return false;

                bool eq = SoSFTime_isEqual(this.UnmanagedHandle, ((SoNetBase) obj).UnmanagedHandle);
                GC.KeepAlive( this );
                return eq;
        }
    }
}
