/*
 * Declares the field as a PoSFMesh implementing ISoSField of PbPolarGrid2D; Value reads and writes
 * the polar grid through native calls on the field's handle.
 */
namespace IXLAVIK.MeshViz.Fields
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz.Data;

    public partial class PoSFPolarGrid2D : PoSFMesh, ISoSField< PbPolarGrid2D >
    {
        /// <summary>
        /// Gets or sets the Value value
        /// </summary>
        public virtual unsafe PbPolarGrid2D Value {
            get {
                // The pointer returned by the native getter is wrapped as a PbPolarGrid2D by
                // TypeToSoNetBase.
                SoNetBase _returnValue = SoNetBase.TypeToSoNetBase( global::Module1.PoSFPolarGrid2D_virtual_value_get( (global::PoSFPolarGrid2D*)UnmanagedHandle.ToPointer() ), typeof( PbPolarGrid2D ) );
                GC.KeepAlive( this );
                return (PbPolarGrid2D)_returnValue;
            }
            set {
                // Null is refused because the native setter needs the grid's handle.
                if (value == null ) throw new ArgumentNullException();
                global::Module1.PoSFPolarGrid2D_virtual_value_set( (global::PoSFPolarGrid2D*)UnmanagedHandle.ToPointer(), (global::PbPolarGrid2D*)((PbPolarGrid2D)value).UnmanagedHandle.ToPointer() );
                GC.KeepAlive( this );
            }
        }
    }
}
