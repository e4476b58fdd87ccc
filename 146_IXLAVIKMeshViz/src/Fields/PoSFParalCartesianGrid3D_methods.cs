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

    public partial class PoSFParalCartesianGrid3D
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
        public unsafe PbParalCartesianGrid3D GetValue() {
            // Wraps the native pointer in a managed object of the 3D grid type for the cast.
            SoNetBase _returnValue = SoNetBase.TypeToSoNetBase( global::Module1.PoSFParalCartesianGrid3D_getValue( (global::PoSFParalCartesianGrid3D*)UnmanagedHandle.ToPointer() ), typeof( PbParalCartesianGrid3D ) );
            // Keeps this field alive until the native read completes.
            GC.KeepAlive( this );
            return (PbParalCartesianGrid3D)_returnValue;
        }
        
        /// <summary>
        /// Obsolete since OpenInventor 9.0.0.0.
        /// 
        /// Use Value property instead.
        /// </summary>
        /// <usage>
        /// Sets the new value and enable notification if needed for the field. The PbParalCartesianGrid3D object is
        ///  referenced by a class derived from SbField, so don't delete it after this call
        ///  (unless you specify copy mode PointerCopy in the class constructor)
        /// </usage>
        [EditorBrowsable( EditorBrowsableState.Never )]
        [System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public unsafe void SetValue( PbParalCartesianGrid3D newValue ) {
            // Null is refused, as its handle would be dereferenced.
            if (newValue == null ) throw new ArgumentNullException();
            // Only the native pointer crosses over, so the field refers to the caller's grid.
            global::Module1.PoSFParalCartesianGrid3D_setValue( (global::PoSFParalCartesianGrid3D*)UnmanagedHandle.ToPointer(), (global::PbParalCartesianGrid3D*)((PbParalCartesianGrid3D)newValue).UnmanagedHandle.ToPointer() );
            // Keeps this field alive through the native set.
            GC.KeepAlive( this );
        }
        
    }
}
