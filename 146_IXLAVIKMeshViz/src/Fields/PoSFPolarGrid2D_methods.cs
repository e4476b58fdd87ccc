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

    public partial class PoSFPolarGrid2D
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
        public unsafe PbPolarGrid2D GetValue() {
            // Turns the native pointer into a managed polar grid wrapper for the cast.
            SoNetBase _returnValue = SoNetBase.TypeToSoNetBase( global::Module1.PoSFPolarGrid2D_getValue( (global::PoSFPolarGrid2D*)UnmanagedHandle.ToPointer() ), typeof( PbPolarGrid2D ) );
            // Keeps this field alive until the native read returns.
            GC.KeepAlive( this );
            return (PbPolarGrid2D)_returnValue;
        }
        
        /// <summary>
        /// Obsolete since OpenInventor 9.0.0.0.
        /// 
        /// Use Value property instead.
        /// </summary>
        /// <usage>
        /// Sets the new value and enable notification if needed for the field. The PbPolarGrid2D object is
        ///  referenced by a class derived from SbField, so don't delete it after this call
        ///  (unless you specify copy mode PointerCopy in the class constructor)
        /// </usage>
        [EditorBrowsable( EditorBrowsableState.Never )]
        [System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public unsafe void SetValue( PbPolarGrid2D newValue ) {
            // Null is refused because its handle would be dereferenced.
            if (newValue == null ) throw new ArgumentNullException();
            // The field gets the caller's native object pointer, not a managed copy.
            global::Module1.PoSFPolarGrid2D_setValue( (global::PoSFPolarGrid2D*)UnmanagedHandle.ToPointer(), (global::PbPolarGrid2D*)((PbPolarGrid2D)newValue).UnmanagedHandle.ToPointer() );
            // Keeps this field alive through the native set.
            GC.KeepAlive( this );
        }
        
        /// <summary>
        /// Sets the geometry of the polar grid the field holds: num_r radii, num_t angles (in radians), and z
        /// (or null) one height per node.
        /// </summary>
        public void SetGeometry( Int32 num_r, Int32 num_t, Single[] r, Single[] t, Single[] z ) => Value.SetGeometry( num_r, num_t, r, t, z );

        /// <summary>
        /// Shorthand that supplies null as the last argument of the fuller SetGeometry.
        /// </summary>
        public void SetGeometry( Int32 num_r, Int32 num_t, Single[] r, Single[] t ) => SetGeometry( num_r, num_t, r, t, null );
    }
}
