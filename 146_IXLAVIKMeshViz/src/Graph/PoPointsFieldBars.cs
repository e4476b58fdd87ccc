/*
 * Wraps a native field-bars object. Its four native fields (height, width, point and value) are
 * exposed as managed field objects, and a data mapping can be read from or assigned to the native
 * object. The managed side holds a GCHandle on the last non-null mapping given to SetDataMapping,
 * so that object stays reachable; SetDataMapping replaces that handle and DisposeInternal frees
 * it. Construction sets the native handle, then wraps the fields, and disposes the object if that
 * setup throws.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.MeshViz.Nodes;

using System.Diagnostics.CodeAnalysis;

   public partial class PoPointsFieldBars : PoGraphMaster
   {
      #region Private fields
   
      // Fields
      SoSFFloat m_height;
      /// <summary>
      /// Holds the mapping passed to the latest SetDataMapping call when it was not null. Its
      /// default value is unallocated, so IsAllocated is false until the first such call.
      /// </summary>
      GCHandle m_setDataMapping_dataMapping_StrongReference;
      SoSFFloat m_width;
      SoMFVec3f m_point;
      SoMFFloat m_value;
    
      #endregion

      #region Public properties
   
      // Properties
      public SoMFVec3f point
      {
         // Every field property throws ObjectDisposedException once HasDispose is true.
         get
         {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_point;
         }
         
      }
      
      public SoMFFloat value
      {
         get
         {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_value;
         }
         
      }
      
      public SoSFFloat width
      {
         get
         {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_width;
         }
         
      }
      
      public SoSFFloat height
      {
         get
         {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_height;
         }
         
      }
      #endregion
      
      #region Protected methods
   
      // Methods, override

      
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override void DisposeInternal(
         [MarshalAs(UnmanagedType.U1)] bool disposingManaged
      )
      {
         // Managed disposal of an object that is not disposable throws before anything is
         // released, so the mapping handle stays allocated in that case.
         if (disposingManaged && IsDisposable == false) 
         {
            throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
         }
         
         // The handle is freed only while HasDispose is false, and only if it is allocated.
         if (HasDispose == false)
         {
            if (m_setDataMapping_dataMapping_StrongReference.IsAllocated)
               m_setDataMapping_dataMapping_StrongReference.Free();
         }
         
         base.DisposeInternal(disposingManaged);

      }
      
      #endregion

      #region Internal methods
      
      protected internal PoPointsFieldBars(ConstructorCommand c) : base(c)
      {}
      
      /// <summary>
      /// Adopts the native object at obj. c is not read, and the base is built as a shell.
      /// </summary>
      protected internal PoPointsFieldBars(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Shell)
      {
         // If setting the handle or wrapping the fields throws, this stays false and the finally
         // block disposes the object.
         bool superDone = false;
         try
         {
            unsafe
            {
            global::PoPointsFieldBars * frompoPointsFieldBars = (global::PoPointsFieldBars *) obj;
            IntPtr unmanagedHandle = (IntPtr)frompoPointsFieldBars;
            SetUnmanagedHandle(unmanagedHandle, true);
            CandidateForStrongReference = true;
            InitializeManagedFields();
            }
            superDone = true;
         }
         finally
         {
            if(superDone == false)
               Dispose(true);
         }
      }

      /// <summary>
      /// Looks up height, width, point and value on the native object by name, wraps each with
      /// CreateFromInstance, then runs the base version.
      /// </summary>
      protected new unsafe void InitializeManagedFields()
      {
         m_height = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "height")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_width = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "width")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_point = new SoMFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_value = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }
      
      #endregion
      
      #region Public methods
      
      // ClassMethods
      
      public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        global::SoNodekitCatalog * pT = IXLAVIK.MeshViz.Graph.NativeMethods.PoPointsFieldBars_GetClassNodekitCatalog();
        global::SoNodekitCatalog * ptrT = pT;
        var ret = ((ptrT == null) ? null : SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>((IntPtr) (void *) ptrT));
        return ret;
      }
      
      
      public unsafe IXLAVIK.MeshViz.Graph.PbDataMapping GetDataMapping()
      {
        // Reads the current mapping from the native object. The managed GCHandle field plays no
        // part in this.
        global::PbDataMapping * pT = IXLAVIK.MeshViz.Graph.NativeMethods.PoPointsFieldBars_GetDataMapping((global::PoPointsFieldBars *)UnmanagedHandle);
        // A null pointer gives null; otherwise GetPbDataMappingInstance returns the managed
        // PbDataMapping for the pointer.
        var ret = ((pT == null) ? null : (IXLAVIK.MeshViz.Graph.PbDataMapping)IXLAVIK.MeshViz.Graph.NativeMethods.GetPbDataMappingInstance(pT,typeof(IXLAVIK.MeshViz.Graph.PbDataMapping)));
        // Keeps this object reachable until the native read has returned.
        GC.KeepAlive(this);
        return ret;
      }
      public unsafe void SetDataMapping(
        IXLAVIK.MeshViz.Graph.PbDataMapping dataMapping
      )
      {
        // Drops the reference held for the previous mapping before the new one is set, and clears
        // CandidateForStrongReference along with it. With no previous handle, this step is skipped
        // and the flag keeps its value.
        if (m_setDataMapping_dataMapping_StrongReference.IsAllocated)
        {
            m_setDataMapping_dataMapping_StrongReference.Free();
            CandidateForStrongReference = false;
        }

        // The native setter receives the new mapping's handle, or whatever
        // SoNetBase.GetUnmanagedHandle gives for null.
        IXLAVIK.MeshViz.Graph.NativeMethods.PoPointsFieldBars_SetDataMapping((global::PoPointsFieldBars *)UnmanagedHandle,(global::PbDataMapping *)SoNetBase.GetUnmanagedHandle(dataMapping));
        // Example: SetDataMapping(a) then SetDataMapping(b) frees the handle on a, sets b natively
        // and allocates a handle on b. A later SetDataMapping(null) frees the handle on b,
        // allocates none, and leaves CandidateForStrongReference false.
        if (dataMapping != null)
        {
            // A Normal handle keeps dataMapping reachable from managed code until it is freed here
            // or in DisposeInternal.
            GCHandle hndl = GCHandle.Alloc(dataMapping, GCHandleType.Normal);
            m_setDataMapping_dataMapping_StrongReference = hndl;
            CandidateForStrongReference = true;
        }

      }
      #endregion
   }
}
