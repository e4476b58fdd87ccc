/*
 * Gives the native polar 2D grid field wrapper its equality, copying and construction. Equals and
 * CopyFrom work by passing both fields' UnmanagedHandle pointers to native functions. The == and
 * != operators handle nulls before deferring to Equals. The constructors either forward a command
 * to the base or adopt a native object that already exists.
 */
namespace IXLAVIK.MeshViz.Fields
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz.Data;

    public partial class PoSFPolarGrid2D
    {
        public unsafe override Boolean Equals( Object obj ) {
            // Only an object whose runtime type is exactly this one is compared; null or another
            // type gives false.
            if ( ( obj != null ) && ( obj.GetType().Equals( this.GetType() ) ) ) {
                Boolean _returnValue;
                // Any nonzero value from the native comparison means equal.
                _returnValue = ( UInt32Extension.exportToCsharp( global::Module1.PoSFPolarGrid2D_csoiveq( (global::PoSFPolarGrid2D*)UnmanagedHandle.ToPointer(), (global::PoSFPolarGrid2D*)((PoSFPolarGrid2D)obj).UnmanagedHandle.ToPointer() ) ) ) != 0;
                // Keeps this wrapper reachable until the native call is finished with its handle.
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
        public unsafe void CopyFrom( PoSFPolarGrid2D f ) {
            if ( f == null ) throw new ArgumentNullException();
            global::Module1.PoSFPolarGrid2D_cocxxz( (global::PoSFPolarGrid2D*)UnmanagedHandle.ToPointer(), (global::PoSFPolarGrid2D*)((PoSFPolarGrid2D)f).UnmanagedHandle.ToPointer() );
            GC.KeepAlive( this );
        }
    
        /// <summary>
        /// Inequality operator.
        /// </summary>
        public static bool operator != ( PoSFPolarGrid2D o1, PoSFPolarGrid2D o2 ) => ! ( o1 == o2 );
        
        /// <summary>
        /// Equality operator.
        /// </summary>
        public static bool operator == ( PoSFPolarGrid2D o1, PoSFPolarGrid2D o2 ) {
            // Runs the static constructor of SoNetBase, if it has not run yet, before the
            // comparison.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ).TypeHandle );
            // Two nulls compare equal; one null against a non-null operand is unequal, including
            // via Equals for a null o2.
            if (Object.ReferenceEquals(o1, null))
                return ( Object.ReferenceEquals( o2, null ) );
            return o1.Equals( o2 );
        }
        
    
        protected internal PoSFPolarGrid2D( SoNetBase.ConstructorCommand c ) : base( c ) { }
        
        /// <summary>
        /// The mesh the field holds.
        /// </summary>
        internal override IXLAVIK.MeshViz.Data.PbMesh GetMeshValue()
        {
          // Hands the typed polar grid to PoSFMesh code as a PbMesh.
          return Value;
        }

        protected internal unsafe PoSFPolarGrid2D( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( ConstructorCommand.eOverride ) {
            SetUnmanagedHandle( new IntPtr( (global::PoSFPolarGrid2D*)obj.ToPointer() ) );
            InitializeManagedFields();
        }
    }
}
