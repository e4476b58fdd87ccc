/*
 * Wraps a native trigger field, which carries no value: SetValue and GetValue take and return
 * nothing and only forward the call to native code. Copying and equality follow the same pattern
 * as the other single-value fields. Equality is decided natively once both sides have the same
 * runtime type.
 */
namespace IXLAVIK.Inventor.Fields
{
using static global::Module1;
using IXLAVIK.Inventor;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
///   <para>A single-value field which contains no data, just a trigger event that can be set.</para>
/// </summary>
    public partial class SoSFTrigger
        : SoSField
    {
        /// <summary>
        /// Wraps an existing native object; the handle is set before InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoSFTrigger( IntPtr obj, SoNetBase.ConstructorCommand c )
            : base( SoNetBase.ConstructorCommand.NoInitialization )
        {
            var ptr = obj.ToPointer();
            var typedPtr = new IntPtr( ptr );
            this.SetUnmanagedHandle( typedPtr );
            this.InitializeManagedFields();
        }


        protected internal SoSFTrigger( SoNetBase.ConstructorCommand c )
            : base( c )
        {}


        /// <summary>
        ///   <para> Copy from another field of the same type.</para>
        /// </summary>
        public void CopyFrom( SoSFTrigger f )
        {
				
            // Throws on a null source before the native copy.
            if (f is null)
                throw new System.ArgumentNullException();

            SoSFTrigger_copyFrom(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle((SoNetBase) f));
            GC.KeepAlive( this );
        }

        static public bool operator !=( SoSFTrigger o1, SoSFTrigger o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return o1 == o2 ? false : true;
        }

        public override bool Equals( object obj )
        {
                // A different runtime type or null gives false without a native call.
                if (obj == null || !obj.GetType().Equals(this.GetType()))
						return false;

                bool eq = SoSFTrigger_isEqual(this.UnmanagedHandle, ((SoNetBase) obj).UnmanagedHandle);
                GC.KeepAlive( this );
                return eq;
        }

        static public bool operator ==( SoSFTrigger o1, SoSFTrigger o2 )
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Both null gives true and only o1 null gives false; otherwise Equals decides.
            if (object.ReferenceEquals(o1, null))
				return object.ReferenceEquals(o2, null);
			return o1.Equals(o2);
        }

        public void SetValue()
        {
            // Nothing is passed besides the handle; any effect of setting the trigger lies in the
            // native function.
            SoSFTrigger_setValue(this.UnmanagedHandle);
            GC.KeepAlive( this );
        }

        public void GetValue()
        {
            // Returns nothing; the native getter is called only for its effect.
            SoSFTrigger_getValue(this.UnmanagedHandle);
            GC.KeepAlive( this );
        }
    }
}
