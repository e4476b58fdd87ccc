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

    public partial class PoSFParalCartesianGrid2D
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
        public unsafe PbParalCartesianGrid2D GetValue() {
            // The native pointer is turned into a managed wrapper of the grid type before the
            // cast.
            SoNetBase _returnValue = SoNetBase.TypeToSoNetBase( global::Module1.PoSFParalCartesianGrid2D_getValue( (global::PoSFParalCartesianGrid2D*)UnmanagedHandle.ToPointer() ), typeof( PbParalCartesianGrid2D ) );
            // Keeps this field alive through the native read of its handle.
            GC.KeepAlive( this );
            return (PbParalCartesianGrid2D)_returnValue;
        }
        
        /// <summary>
        /// Obsolete since OpenInventor 9.0.0.0.
        /// 
        /// Use Value property instead.
        /// </summary>
        /// <usage>
        /// Sets the new value and enable notification if needed for the field. The PbParalCartesianGrid2D object is
        ///  referenced by a class derived from SbField, so don't delete it after this call
        ///  (unless you specify copy mode PointerCopy in the class constructor)
        /// </usage>
        [EditorBrowsable( EditorBrowsableState.Never )]
        [System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public unsafe void SetValue( PbParalCartesianGrid2D newValue ) {
            // Null is refused because its handle is dereferenced for the native call.
            if (newValue == null ) throw new ArgumentNullException();
            // Passes the grid's native pointer, so the field refers to the caller's object rather
            // than a managed copy.
            global::Module1.PoSFParalCartesianGrid2D_setValue( (global::PoSFParalCartesianGrid2D*)UnmanagedHandle.ToPointer(), (global::PbParalCartesianGrid2D*)((PbParalCartesianGrid2D)newValue).UnmanagedHandle.ToPointer() );
            // Keeps this field alive until the native setter returns.
            GC.KeepAlive( this );
        }
        
        /// <summary>
        /// Sets the geometry of the grid the field holds: x[i] along x, y[j] along y, and z (or null) one
        /// height per node.
        /// </summary>
        public void SetGeometry( Int32 num_x, Int32 num_y, Single[] xn, Single[] yn, Single[] z ) => Value.SetGeometry( num_x, num_y, xn, yn, z );

        /// <summary>
        /// Convenience overload that passes null for the last argument of the fuller SetGeometry.
        /// </summary>
        public void SetGeometry( Int32 num_x, Int32 num_y, Single[] xn, Single[] yn ) => SetGeometry( num_x, num_y, xn, yn, null );
    }
}
