/*
 * Makes the field a PoSFMesh and an ISoSField of PbQuadrangleMesh2D, whose Value gets and sets the
 * mesh through native calls on the field's unmanaged handle.
 */
namespace IXLAVIK.MeshViz.Fields
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz.Data;

    public partial class PoSFQuadrangleMesh2D : PoSFMesh, ISoSField< PbQuadrangleMesh2D >
    {
        /// <summary>
        /// Gets or sets the Value value
        /// </summary>
        public virtual unsafe PbQuadrangleMesh2D Value {
            get {
                // TypeToSoNetBase wraps the native getter's pointer as a PbQuadrangleMesh2D, which
                // is then cast.
                SoNetBase _returnValue = SoNetBase.TypeToSoNetBase( global::Module1.PoSFQuadrangleMesh2D_virtual_value_get( (global::PoSFQuadrangleMesh2D*)UnmanagedHandle.ToPointer() ), typeof( PbQuadrangleMesh2D ) );
                GC.KeepAlive( this );
                return (PbQuadrangleMesh2D)_returnValue;
            }
            set {
                // Null is rejected because the native setter needs the handle of the new mesh.
                if (value == null ) throw new ArgumentNullException();
                global::Module1.PoSFQuadrangleMesh2D_virtual_value_set( (global::PoSFQuadrangleMesh2D*)UnmanagedHandle.ToPointer(), (global::PbQuadrangleMesh2D*)((PbQuadrangleMesh2D)value).UnmanagedHandle.ToPointer() );
                GC.KeepAlive( this );
            }
        }
    }
}
