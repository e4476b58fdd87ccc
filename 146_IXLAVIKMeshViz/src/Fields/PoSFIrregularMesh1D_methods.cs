namespace IXLAVIK.MeshViz.Fields
{
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Components;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.DB;
using IXLAVIK.Inventor.DL;
using IXLAVIK.Inventor.EngOps;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Interaction;
using IXLAVIK.Inventor.Lists;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Projectors;
using IXLAVIK.Inventor.Readers;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.StateMasks;
using IXLAVIK.Inventor.Walkers;
using IXLAVIK.Inventor.Writers;
using IXLAVIK.MeshViz.Data;

    public partial class PoSFIrregularMesh1D
    {
        /// <summary>
        /// Obsolete since OpenInventor 9.0.0.0.
        /// 
        /// Use Value property instead.
        /// </summary>
        /// <usage>
        /// Returns the value of the field
        /// </usage>
        [EditorBrowsable( EditorBrowsableState.Never )]
        [System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public unsafe PbIrregularMesh1D GetValue() {
            // The native pointer is mapped to a managed wrapper typed as the mesh class, which the
            // cast then relies on.
            SoNetBase _returnValue = SoNetBase.TypeToSoNetBase( global::Module1.PoSFIrregularMesh1D_getValue( (global::PoSFIrregularMesh1D*)UnmanagedHandle.ToPointer() ), typeof( PbIrregularMesh1D ) );
            // Keeps this field alive until the native read has finished with its handle.
            GC.KeepAlive( this );
            return (PbIrregularMesh1D)_returnValue;
        }
        
        /// <summary>
        /// Obsolete since OpenInventor 9.0.0.0.
        /// 
        /// Use Value property instead.
        /// </summary>
        /// <usage>
        /// Sets the new value and enable notification if needed for the field. The PbIrregularMesh1D object is
        ///  referenced by a class derived from SbField, so don't delete it after this call
        ///  (unless you specify copy mode PointerCopy in the class constructor)
        /// </usage>
        [EditorBrowsable( EditorBrowsableState.Never )]
        [System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public unsafe void SetValue( PbIrregularMesh1D newValue ) {
            // Null is rejected because its handle would be dereferenced to build the native
            // pointer.
            if (newValue == null ) throw new ArgumentNullException();
            // Only the native pointer is passed, so the field refers to the caller's mesh object
            // as the usage note says.
            global::Module1.PoSFIrregularMesh1D_setValue( (global::PoSFIrregularMesh1D*)UnmanagedHandle.ToPointer(), (global::PbIrregularMesh1D*)((PbIrregularMesh1D)newValue).UnmanagedHandle.ToPointer() );
            // Keeps this field alive until the native call using its handle returns.
            GC.KeepAlive( this );
        }
        
    }
}
