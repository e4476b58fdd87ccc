/*
 * Supplies equality, copying and construction for the wrapper of a native field holding a parallel
 * Cartesian 3D grid. Equals and CopyFrom hand both fields' unmanaged pointers to native functions,
 * and GC.KeepAlive follows each call. The == operator decides null cases itself before deferring
 * to Equals, and != negates it. The protected constructors either pass a command to the base or
 * take over an existing native pointer.
 */
namespace IXLAVIK.MeshViz.Fields
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz.Data;

    public partial class PoSFParalCartesianGrid3D
    {
        public unsafe override Boolean Equals( Object obj ) {
            // Equality requires the same runtime type, so null or a different subclass is never
            // equal.
            if ( ( obj != null ) && ( obj.GetType().Equals( this.GetType() ) ) ) {
                Boolean _returnValue;
                // The native function answers with an unsigned integer; zero means different,
                // anything else means equal.
                _returnValue = ( UInt32Extension.exportToCsharp( global::Module1.PoSFParalCartesianGrid3D_csoiveq( (global::PoSFParalCartesianGrid3D*)UnmanagedHandle.ToPointer(), (global::PoSFParalCartesianGrid3D*)((PoSFParalCartesianGrid3D)obj).UnmanagedHandle.ToPointer() ) ) ) != 0;
                // Keeps this wrapper from being collected before the native call that uses its
                // handle returns.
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
        public unsafe void CopyFrom( PoSFParalCartesianGrid3D f ) {
            // Rejects a null source before the native copy, which needs that field's handle.
            if ( f == null ) throw new ArgumentNullException();
            global::Module1.PoSFParalCartesianGrid3D_cocxxz( (global::PoSFParalCartesianGrid3D*)UnmanagedHandle.ToPointer(), (global::PoSFParalCartesianGrid3D*)((PoSFParalCartesianGrid3D)f).UnmanagedHandle.ToPointer() );
            GC.KeepAlive( this );
        }
    
        /// <summary>
        /// Inequality operator.
        /// </summary>
        public static bool operator != ( PoSFParalCartesianGrid3D o1, PoSFParalCartesianGrid3D o2 ) => ! ( o1 == o2 );
        
        /// <summary>
        /// Equality operator.
        /// </summary>
        public static bool operator == ( PoSFParalCartesianGrid3D o1, PoSFParalCartesianGrid3D o2 ) {
            // Guarantees the static constructor of SoNetBase has run before any native comparison.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ).TypeHandle );
            // Both null gives true, only o1 null gives false, and a null o2 makes Equals return
            // false.
            if (Object.ReferenceEquals(o1, null))
                return ( Object.ReferenceEquals( o2, null ) );
            return o1.Equals( o2 );
        }
        
    
        protected internal PoSFParalCartesianGrid3D( SoNetBase.ConstructorCommand c ) : base( c ) { }
        
        /// <summary>
        /// The mesh the field holds.
        /// </summary>
        internal override IXLAVIK.MeshViz.Data.PbMesh GetMeshValue()
        {
          // Exposes the typed Value to PoSFMesh code as a general PbMesh.
          return Value;
        }

        protected internal unsafe PoSFParalCartesianGrid3D( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( ConstructorCommand.eOverride ) {
            SetUnmanagedHandle( new IntPtr( (global::PoSFParalCartesianGrid3D*)obj.ToPointer() ) );
            InitializeManagedFields();
        }
    }
}
