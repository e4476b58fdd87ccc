/*
 * Adds equality, copying and construction to the wrapper of a native field holding a parallel
 * Cartesian 2D grid. Comparison and copying are done in native code on the pointers from
 * UnmanagedHandle. The == operator handles null operands itself and otherwise defers to Equals,
 * and != negates it. One constructor forwards a command to the base, and the other wraps a native
 * object that already exists.
 */
namespace IXLAVIK.MeshViz.Fields
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz.Data;

    public partial class PoSFParalCartesianGrid2D
    {
        public unsafe override Boolean Equals( Object obj ) {
            // The exact runtime types must match, so comparing with a subclass instance yields
            // false from either side.
            if ( ( obj != null ) && ( obj.GetType().Equals( this.GetType() ) ) ) {
                Boolean _returnValue;
                // A nonzero unsigned result from the native comparison counts as equal.
                _returnValue = ( UInt32Extension.exportToCsharp( global::Module1.PoSFParalCartesianGrid2D_csoiveq( (global::PoSFParalCartesianGrid2D*)UnmanagedHandle.ToPointer(), (global::PoSFParalCartesianGrid2D*)((PoSFParalCartesianGrid2D)obj).UnmanagedHandle.ToPointer() ) ) ) != 0;
                // GC.KeepAlive holds this wrapper alive until the native comparison is done with
                // its handle.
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
        public unsafe void CopyFrom( PoSFParalCartesianGrid2D f ) {
            // A null source has no handle to copy from, so it fails before any native call.
            if ( f == null ) throw new ArgumentNullException();
            global::Module1.PoSFParalCartesianGrid2D_cocxxz( (global::PoSFParalCartesianGrid2D*)UnmanagedHandle.ToPointer(), (global::PoSFParalCartesianGrid2D*)((PoSFParalCartesianGrid2D)f).UnmanagedHandle.ToPointer() );
            GC.KeepAlive( this );
        }
    
        /// <summary>
        /// Inequality operator.
        /// </summary>
        public static bool operator != ( PoSFParalCartesianGrid2D o1, PoSFParalCartesianGrid2D o2 ) => ! ( o1 == o2 );
        
        /// <summary>
        /// Equality operator.
        /// </summary>
        public static bool operator == ( PoSFParalCartesianGrid2D o1, PoSFParalCartesianGrid2D o2 ) {
            // Forces the static setup of SoNetBase to run before the comparison reaches native
            // code.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ).TypeHandle );
            // A null o1 equals only a null o2; otherwise Equals decides, returning false for a
            // null o2.
            if (Object.ReferenceEquals(o1, null))
                return ( Object.ReferenceEquals( o2, null ) );
            return o1.Equals( o2 );
        }
        
    
        protected internal PoSFParalCartesianGrid2D( SoNetBase.ConstructorCommand c ) : base( c ) { }
        
        /// <summary>
        /// The mesh the field holds.
        /// </summary>
        internal override IXLAVIK.MeshViz.Data.PbMesh GetMeshValue()
        {
          // Returns the typed Value as a PbMesh so PoSFMesh code can work with any grid type.
          return Value;
        }

        protected internal unsafe PoSFParalCartesianGrid2D( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( ConstructorCommand.eOverride ) {
            SetUnmanagedHandle( new IntPtr( (global::PoSFParalCartesianGrid2D*)obj.ToPointer() ) );
            InitializeManagedFields();
        }
    }
}
