/*
 * Gives the native irregular 1D mesh field wrapper its equality, copying and construction. Equals
 * and CopyFrom pass each field's UnmanagedHandle pointer to native functions, == and != settle
 * nulls before deferring to Equals, and the protected constructors either forward a command to the
 * base or adopt an existing native object.
 */
namespace IXLAVIK.MeshViz.Fields
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz.Data;

    public partial class PoSFIrregularMesh1D
    {
        public unsafe override Boolean Equals( Object obj ) {
            // Only an object of exactly this runtime type is compared; anything else, including
            // null or a derived type, gives false.
            if ( ( obj != null ) && ( obj.GetType().Equals( this.GetType() ) ) ) {
                Boolean _returnValue;
                // The native result is an unsigned integer, and any nonzero value means the two
                // fields are equal.
                _returnValue = ( UInt32Extension.exportToCsharp( global::Module1.PoSFIrregularMesh1D_csoiveq( (global::PoSFIrregularMesh1D*)UnmanagedHandle.ToPointer(), (global::PoSFIrregularMesh1D*)((PoSFIrregularMesh1D)obj).UnmanagedHandle.ToPointer() ) ) ) != 0;
                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected while its handle is in use.
                GC.KeepAlive( this );
                return _returnValue;
            }
            else {
                GC.KeepAlive( this );
                return false;
            }
        }
    
        /// <summary>
        /// Copies the value of another field.
        /// </summary>
        /// <param name="f">The field to copy the value from</param>
        public unsafe void CopyFrom( PoSFIrregularMesh1D f ) {
            if ( f == null ) throw new ArgumentNullException();
            global::Module1.PoSFIrregularMesh1D_cocxxz( (global::PoSFIrregularMesh1D*)UnmanagedHandle.ToPointer(), (global::PoSFIrregularMesh1D*)((PoSFIrregularMesh1D)f).UnmanagedHandle.ToPointer() );
            GC.KeepAlive( this );
        }
    
        /// <summary>
        /// Inequality operator.
        /// </summary>
        public static bool operator != ( PoSFIrregularMesh1D o1, PoSFIrregularMesh1D o2 ) => ! ( o1 == o2 );
        
        /// <summary>
        /// Equality operator.
        /// </summary>
        public static bool operator == ( PoSFIrregularMesh1D o1, PoSFIrregularMesh1D o2 ) {
            // Ensures the static constructor of SoNetBase has run before Equals calls into native
            // code.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ).TypeHandle );
            // Two nulls are equal and a single null is not; a null o2 reaches Equals, which
            // returns false.
            if (Object.ReferenceEquals(o1, null))
                return ( Object.ReferenceEquals( o2, null ) );
            return o1.Equals( o2 );
        }
        
    
        protected internal PoSFIrregularMesh1D( SoNetBase.ConstructorCommand c ) : base( c ) { }
        
        /// <summary>
        /// The mesh the field holds.
        /// </summary>
        internal override IXLAVIK.MeshViz.Data.PbMesh GetMeshValue()
        {
          // Lets PoSFMesh code read the held mesh as a plain PbMesh without knowing the concrete
          // type.
          return Value;
        }

        protected internal unsafe PoSFIrregularMesh1D( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( ConstructorCommand.eOverride ) {
            SetUnmanagedHandle( new IntPtr( (global::PoSFIrregularMesh1D*)obj.ToPointer() ) );
            InitializeManagedFields();
        }
    }
}
