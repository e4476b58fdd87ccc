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

    public partial class PoSFQuadrangleMesh2D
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
        public unsafe PbQuadrangleMesh2D GetValue() {
            // The native pointer is mapped to a managed quadrangle mesh wrapper before the cast.
            SoNetBase _returnValue = SoNetBase.TypeToSoNetBase( global::Module1.PoSFQuadrangleMesh2D_getValue( (global::PoSFQuadrangleMesh2D*)UnmanagedHandle.ToPointer() ), typeof( PbQuadrangleMesh2D ) );
            // Keeps this field alive while the native read uses its handle.
            GC.KeepAlive( this );
            return (PbQuadrangleMesh2D)_returnValue;
        }
        
        /// <summary>
        /// Obsolete since OpenInventor 9.0.0.0.
        /// 
        /// Use Value property instead.
        /// </summary>
        /// <usage>
        /// Sets the new value and enable notification if needed for the field. The PbQuadrangleMesh2D object is
        ///  referenced by a class derived from SbField, so don't delete it after this call
        ///  (unless you specify copy mode PointerCopy in the class constructor)
        /// </usage>
        [EditorBrowsable( EditorBrowsableState.Never )]
        [System.Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public unsafe void SetValue( PbQuadrangleMesh2D newValue ) {
            // Null is refused since its handle is dereferenced for the call.
            if (newValue == null ) throw new ArgumentNullException();
            // The field receives the caller's native mesh pointer, so it refers to that object.
            global::Module1.PoSFQuadrangleMesh2D_setValue( (global::PoSFQuadrangleMesh2D*)UnmanagedHandle.ToPointer(), (global::PbQuadrangleMesh2D*)((PbQuadrangleMesh2D)newValue).UnmanagedHandle.ToPointer() );
            // Keeps this field alive until the native setter returns.
            GC.KeepAlive( this );
        }
        
    }
}
