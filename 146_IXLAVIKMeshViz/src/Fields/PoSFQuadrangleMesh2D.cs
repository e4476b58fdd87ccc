/*
 * Adds equality, copying and construction to the wrapper of a native field holding a quadrangle 2D
 * mesh. Equals and CopyFrom delegate to native functions on the pointers from UnmanagedHandle,
 * each followed by GC.KeepAlive. The == operator settles null operands itself before calling
 * Equals, and != negates ==. The protected constructors forward a command to the base or wrap an
 * existing native pointer.
 */
namespace IXLAVIK.MeshViz.Fields
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz.Data;

    public partial class PoSFQuadrangleMesh2D
    {
        public unsafe override Boolean Equals( Object obj ) {
            // Requires an identical runtime type, so null, a base instance or a subclass instance
            // all give false.
            if ( ( obj != null ) && ( obj.GetType().Equals( this.GetType() ) ) ) {
                Boolean _returnValue;
                // The unsigned native result counts as equal when it is nonzero.
                _returnValue = ( UInt32Extension.exportToCsharp( global::Module1.PoSFQuadrangleMesh2D_csoiveq( (global::PoSFQuadrangleMesh2D*)UnmanagedHandle.ToPointer(), (global::PoSFQuadrangleMesh2D*)((PoSFQuadrangleMesh2D)obj).UnmanagedHandle.ToPointer() ) ) ) != 0;
                GC.KeepAlive( this );
                return _returnValue;
            }
            else {
                // Called on this branch too, keeping the wrapper reachable up to this point.
                GC.KeepAlive( this );
                return false;
            }
        }
    
        /// <summary>
        /// Copies the value of another field.
        /// </summary>
        /// <param name="f">The field to copy the value from</param>
        public unsafe void CopyFrom( PoSFQuadrangleMesh2D f ) {
            // A null source is rejected before the native copy, which needs its handle.
            if ( f == null ) throw new ArgumentNullException();
            global::Module1.PoSFQuadrangleMesh2D_cocxxz( (global::PoSFQuadrangleMesh2D*)UnmanagedHandle.ToPointer(), (global::PoSFQuadrangleMesh2D*)((PoSFQuadrangleMesh2D)f).UnmanagedHandle.ToPointer() );
            GC.KeepAlive( this );
        }
    
        /// <summary>
        /// Inequality operator.
        /// </summary>
        public static bool operator != ( PoSFQuadrangleMesh2D o1, PoSFQuadrangleMesh2D o2 ) => ! ( o1 == o2 );
        
        /// <summary>
        /// Equality operator.
        /// </summary>
        public static bool operator == ( PoSFQuadrangleMesh2D o1, PoSFQuadrangleMesh2D o2 ) {
            // Makes sure the static setup of SoNetBase is done before Equals calls native code.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ).TypeHandle );
            // Both null is true, one null is false, and Equals also returns false when only o2 is
            // null.
            if (Object.ReferenceEquals(o1, null))
                return ( Object.ReferenceEquals( o2, null ) );
            return o1.Equals( o2 );
        }
        
    
        protected internal PoSFQuadrangleMesh2D( SoNetBase.ConstructorCommand c ) : base( c ) { }
        
        /// <summary>
        /// The mesh the field holds.
        /// </summary>
        internal override IXLAVIK.MeshViz.Data.PbMesh GetMeshValue()
        {
          // Lets PoSFMesh code read the quadrangle mesh as a general PbMesh.
          return Value;
        }

        protected internal unsafe PoSFQuadrangleMesh2D( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( ConstructorCommand.eOverride ) {
            SetUnmanagedHandle( new IntPtr( (global::PoSFQuadrangleMesh2D*)obj.ToPointer() ) );
            InitializeManagedFields();
        }
    }
}
