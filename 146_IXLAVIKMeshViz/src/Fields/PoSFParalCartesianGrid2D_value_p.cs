/*
 * Makes the field a PoSFMesh and an ISoSField of PbParalCartesianGrid2D, with Value reading and
 * writing the grid through native getter and setter calls on the field's handle.
 */
namespace IXLAVIK.MeshViz.Fields
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz.Data;

    public partial class PoSFParalCartesianGrid2D : PoSFMesh, ISoSField< PbParalCartesianGrid2D >
    {
        /// <summary>
        /// Gets or sets the Value value
        /// </summary>
        public virtual unsafe PbParalCartesianGrid2D Value {
            get {
                // The raw pointer from the native getter is wrapped by TypeToSoNetBase as a
                // PbParalCartesianGrid2D, then cast.
                SoNetBase _returnValue = SoNetBase.TypeToSoNetBase( global::Module1.PoSFParalCartesianGrid2D_virtual_value_get( (global::PoSFParalCartesianGrid2D*)UnmanagedHandle.ToPointer() ), typeof( PbParalCartesianGrid2D ) );
                GC.KeepAlive( this );
                return (PbParalCartesianGrid2D)_returnValue;
            }
            set {
                // Null is refused since the native setter is passed the grid's own unmanaged
                // handle.
                if (value == null ) throw new ArgumentNullException();
                global::Module1.PoSFParalCartesianGrid2D_virtual_value_set( (global::PoSFParalCartesianGrid2D*)UnmanagedHandle.ToPointer(), (global::PbParalCartesianGrid2D*)((PbParalCartesianGrid2D)value).UnmanagedHandle.ToPointer() );
                GC.KeepAlive( this );
            }
        }
    }
}
