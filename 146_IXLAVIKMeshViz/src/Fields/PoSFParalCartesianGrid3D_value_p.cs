/*
 * Declares the field as a PoSFMesh and an ISoSField of PbParalCartesianGrid3D, and its Value gets
 * and sets the 3D grid through native calls on the field's unmanaged handle.
 */
namespace IXLAVIK.MeshViz.Fields
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz.Data;

    public partial class PoSFParalCartesianGrid3D : PoSFMesh, ISoSField< PbParalCartesianGrid3D >
    {
        /// <summary>
        /// Gets or sets the Value value
        /// </summary>
        public virtual unsafe PbParalCartesianGrid3D Value {
            get {
                // TypeToSoNetBase turns the pointer from the native getter into a
                // PbParalCartesianGrid3D wrapper.
                SoNetBase _returnValue = SoNetBase.TypeToSoNetBase( global::Module1.PoSFParalCartesianGrid3D_virtual_value_get( (global::PoSFParalCartesianGrid3D*)UnmanagedHandle.ToPointer() ), typeof( PbParalCartesianGrid3D ) );
                GC.KeepAlive( this );
                return (PbParalCartesianGrid3D)_returnValue;
            }
            set {
                // Null is rejected because the native setter receives the unmanaged handle of the
                // new grid.
                if (value == null ) throw new ArgumentNullException();
                global::Module1.PoSFParalCartesianGrid3D_virtual_value_set( (global::PoSFParalCartesianGrid3D*)UnmanagedHandle.ToPointer(), (global::PbParalCartesianGrid3D*)((PbParalCartesianGrid3D)value).UnmanagedHandle.ToPointer() );
                GC.KeepAlive( this );
            }
        }
    }
}
