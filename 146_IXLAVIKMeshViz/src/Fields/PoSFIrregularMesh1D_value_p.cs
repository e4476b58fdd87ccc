/*
 * Declares the field as a PoSFMesh implementing ISoSField of PbIrregularMesh1D and exposes its
 * mesh as Value, which is read and written through native calls on UnmanagedHandle.
 */
namespace IXLAVIK.MeshViz.Fields
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz.Data;

    public partial class PoSFIrregularMesh1D : PoSFMesh, ISoSField< PbIrregularMesh1D >
    {
        /// <summary>
        /// Gets or sets the Value value
        /// </summary>
        public virtual unsafe PbIrregularMesh1D Value {
            get {
                // The native getter returns a pointer, which TypeToSoNetBase wraps as a managed
                // PbIrregularMesh1D.
                SoNetBase _returnValue = SoNetBase.TypeToSoNetBase( global::Module1.PoSFIrregularMesh1D_virtual_value_get( (global::PoSFIrregularMesh1D*)UnmanagedHandle.ToPointer() ), typeof( PbIrregularMesh1D ) );
                GC.KeepAlive( this );
                return (PbIrregularMesh1D)_returnValue;
            }
            set {
                // Null is rejected because the native setter needs the new mesh's own handle.
                if (value == null ) throw new ArgumentNullException();
                global::Module1.PoSFIrregularMesh1D_virtual_value_set( (global::PoSFIrregularMesh1D*)UnmanagedHandle.ToPointer(), (global::PbIrregularMesh1D*)((PbIrregularMesh1D)value).UnmanagedHandle.ToPointer() );
                GC.KeepAlive( this );
            }
        }
    }
}
