/*
 * Wraps a native valued-marker object. Its markerString, size, point and value fields are exposed
 * as managed field objects, and callers can read or assign its data mapping. A GCHandle field
 * keeps the latest non-null mapping passed to SetDataMapping reachable until the next
 * SetDataMapping call or DisposeInternal frees it. The adopting constructor sets the native handle
 * and wraps the fields, disposing the object if either step throws.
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

   public partial class PoValuedMarkerField : PoGraphMaster
   {
      #region Private fields
   
      // Fields
      SoSFString m_markerString;
      /// <summary>
      /// Default-initialized, so it stays unallocated until SetDataMapping receives a non-null
      /// mapping. It is freed again on the next SetDataMapping call or in DisposeInternal.
      /// </summary>
      GCHandle m_setDataMapping_dataMapping_StrongReference;
      SoMFFloat m_size;
      SoMFVec2f m_point;
      SoMFFloat m_value;
    
      #endregion

      #region Public properties
   
      // Properties
      public SoMFVec2f point
      {
         // Throws ObjectDisposedException after disposal; the other three field properties follow
         // the same rule.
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
      
      public SoMFFloat size
      {
         get
         {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_size;
         }
         
      }
      
      public SoSFString markerString
      {
         get
         {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_markerString;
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
         // Managed disposal throws IllegalObjectStateException while IsDisposable is false. It
         // does so before the handle is freed or the base is called.
         if (disposingManaged && IsDisposable == false) 
         {
            throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
         }
         
         // Frees the mapping handle only if the object is not yet disposed and the handle is
         // allocated.
         if (HasDispose == false)
         {
            if (m_setDataMapping_dataMapping_StrongReference.IsAllocated)
               m_setDataMapping_dataMapping_StrongReference.Free();
         }
         
         base.DisposeInternal(disposingManaged);

      }
      
      #endregion

      #region Internal methods
      
      protected internal PoValuedMarkerField(ConstructorCommand c) : base(c)
      {}
      
      /// <summary>
      /// Takes the native object at obj. c is ignored and the base is given
      /// ConstructorCommand.Shell.
      /// </summary>
      protected internal PoValuedMarkerField(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Shell)
      {
         // Remains false when SetUnmanagedHandle, the flag assignment or InitializeManagedFields
         // throws, which leads to Dispose(true) in the finally block.
         bool superDone = false;
         try
         {
            unsafe
            {
            global::PoValuedMarkerField * frompoValuedMarkerField = (global::PoValuedMarkerField *) obj;
            IntPtr unmanagedHandle = (IntPtr)frompoValuedMarkerField;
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
      /// The four fields are looked up by name on the native object and wrapped with
      /// CreateFromInstance. The base version then runs for the remaining fields.
      /// </summary>
      protected new unsafe void InitializeManagedFields()
      {
         m_markerString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_size = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "size")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_point = new SoMFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_value = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }
      
      #endregion
      
      #region Public methods
      
      // ClassMethods
      
      public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
      {
        // Forces the SoNetBase static constructor to run before the native call, since this static
        // method may be the first thing that touches the type.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        global::SoNodekitCatalog * pT = IXLAVIK.MeshViz.Graph.NativeMethods.PoValuedMarkerField_GetClassNodekitCatalog();
        global::SoNodekitCatalog * ptrT = pT;
        var ret = ((ptrT == null) ? null : SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>((IntPtr) (void *) ptrT));
        return ret;
      }
      
      
      public unsafe IXLAVIK.MeshViz.Graph.PbDataMapping GetDataMapping()
      {
        // The mapping is read from the native object, not from the GCHandle field.
        global::PbDataMapping * pT = IXLAVIK.MeshViz.Graph.NativeMethods.PoValuedMarkerField_GetDataMapping((global::PoValuedMarkerField *)UnmanagedHandle);
        var ret = ((pT == null) ? null : (IXLAVIK.MeshViz.Graph.PbDataMapping)IXLAVIK.MeshViz.Graph.NativeMethods.GetPbDataMappingInstance(pT,typeof(IXLAVIK.MeshViz.Graph.PbDataMapping)));
        // Keeps this object reachable until after the native call.
        GC.KeepAlive(this);
        return ret;
      }
      public unsafe void SetDataMapping(
        IXLAVIK.MeshViz.Graph.PbDataMapping dataMapping
      )
      {
        // Releases the handle on the previous mapping and clears CandidateForStrongReference. With
        // no previous handle, this step is skipped and the flag keeps its value.
        if (m_setDataMapping_dataMapping_StrongReference.IsAllocated)
        {
            m_setDataMapping_dataMapping_StrongReference.Free();
            CandidateForStrongReference = false;
        }

        // The native object is updated before any new handle is taken.
        IXLAVIK.MeshViz.Graph.NativeMethods.PoValuedMarkerField_SetDataMapping((global::PoValuedMarkerField *)UnmanagedHandle,(global::PbDataMapping *)SoNetBase.GetUnmanagedHandle(dataMapping));
        // Passing null leaves no handle allocated. For example, after SetDataMapping(m) then
        // SetDataMapping(null), the handle on m is freed and CandidateForStrongReference ends
        // false.
        if (dataMapping != null)
        {
            // A Normal handle keeps dataMapping reachable until the next call or DisposeInternal
            // frees it, and CandidateForStrongReference is set true with it.
            GCHandle hndl = GCHandle.Alloc(dataMapping, GCHandleType.Normal);
            m_setDataMapping_dataMapping_StrongReference = hndl;
            CandidateForStrongReference = true;
        }

      }
      #endregion
   }
}
