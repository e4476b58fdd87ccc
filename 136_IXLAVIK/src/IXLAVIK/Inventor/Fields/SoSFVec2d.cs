/*
 * Wraps a native double-precision 2D vector field. Reads go through Value or the obsolete
 * GetValue, and both marshal the native result into an SbVec2d with the same constant. Writes go
 * only through SetValue with two separate doubles, since Value has no setter here. Equality needs
 * matching runtime types and is then decided natively, and CopyFrom copies from another field of
 * this type.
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
///   <para>A single-value field which contains an SbVec2d.</para>
/// </summary>
    public partial class SoSFVec2d
        : SoSField, ISoSField<SbVec2d>
    {
        public virtual SbVec2d Value
        {
            get
            {
                // GetValue passes the same 16 to Marshall, so change both together.
                SbVec2d res = SbUtils.Marshall<SbVec2d>(SoSFVec2d_getValue(this.UnmanagedHandle), 16);
                GC.KeepAlive( this );
                return res;
            }
        }

        protected internal SoSFVec2d( SoNetBase.ConstructorCommand c )
            : base( c )
        {}


        /// <summary>
        /// The handle is set first, then InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoSFVec2d( IntPtr obj, SoNetBase.ConstructorCommand c )
            : base( SoNetBase.ConstructorCommand.NoInitialization )
        {
            var ptr = obj.ToPointer();
            var typedPtr = new IntPtr( ptr );
            this.SetUnmanagedHandle( typedPtr );
            this.InitializeManagedFields();
        }

        public override bool Equals( object obj )
        {
                // The type must match exactly; null gives false.
                if (obj == null || !obj.GetType().Equals(this.GetType()))
						return false;

                bool eq = SoSFVec2d_isEqual(this.UnmanagedHandle, ((SoNetBase) obj).UnmanagedHandle);
                GC.KeepAlive( this );
                return eq;
        }

        /// <summary>
        ///   <para> Copy from another field of the same type.</para>
        /// </summary>
        public void CopyFrom( SoSFVec2d f )
        {
            // A null source throws before the native copy is attempted.
            if (f is null)
                throw new System.ArgumentNullException();

            SoSFVec2d_copyFrom(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle((SoNetBase) f));
            GC.KeepAlive( this );
        }

        public void SetValue( double x, double y )
        {
            // Both components go to the native setter in one call; nothing here changes only x or
            // only y.
            SoSFVec2d_setValue(this.UnmanagedHandle, x, y);
            GC.KeepAlive( this );
        }

        static public bool operator ==( SoSFVec2d o1, SoSFVec2d o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Both null gives true and only o1 null gives false; otherwise Equals decides.
            if (object.ReferenceEquals(o1, null))
				return object.ReferenceEquals(o2, null);
			return o1.Equals(o2);
        }

        static public bool operator !=( SoSFVec2d o1, SoSFVec2d o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Negates ==, so it shares the same null and type rules.
            return o1 == o2 ? false : true;
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public SbVec2d GetValue()
        {
            SbVec2d res = SbUtils.Marshall<SbVec2d>(SoSFVec2d_getValue(this.UnmanagedHandle), 16);
            GC.KeepAlive( this );
            return res;
        }
    }
}
