/*
 * Wraps a native rectangle object whose two corner fields, p and q, are exposed as managed
 * SoSFVec2f objects. Each public constructor creates the native object by class name and hands its
 * address to the adopting constructor. That constructor sets the handle, wraps the fields and
 * disposes the object if that setup throws. The two-argument constructor then writes both corners.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.MeshViz.Nodes;

using System.Diagnostics.CodeAnalysis;

   public partial class PoRectangle : PoGraphMaster
   {
      #region Private fields
   
      // Fields
      SoSFVec2f m_q;
      SoSFVec2f m_p;
    
      #endregion

      #region Public properties
   
      // Properties
      public SoSFVec2f p
      {
         // Both corner properties throw ObjectDisposedException once HasDispose is true.
         get
         {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_p;
         }
         
      }
      
      public SoSFVec2f q
      {
         get
         {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_q;
         }
         
      }
      #endregion
      #region Internal methods
      
      /// <summary>
      /// c is not read here, and the base is built with ConstructorCommand.Shell before obj is
      /// stored as the handle.
      /// </summary>
      protected internal PoRectangle(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Shell)
      {
         // Stays false when anything in the try block throws, so the finally block can dispose the
         // half-built object.
         bool superDone = false;
         try
         {
            unsafe
            {
            global::PoRectangle * frompoRectangle = (global::PoRectangle *) obj;
            IntPtr unmanagedHandle = (IntPtr)frompoRectangle;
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

      protected new unsafe void InitializeManagedFields()
      {
         // The fields q and p are found on the native object by name and wrapped with
         // CreateFromInstance before the base version runs.
         m_q = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "q")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_p = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "p")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }

      public unsafe PoRectangle() : this(new System.IntPtr(global::Module1.NewNativeObject("PoRectangle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
      
      /// <summary>
      /// A rectangle of corners p and q.
      /// </summary>
      public unsafe PoRectangle(SbVec2f _p, SbVec2f _q) : this(new System.IntPtr(global::Module1.NewNativeObject("PoRectangle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance)
      {
         // Runs after the chained constructor has wrapped the fields, so p and q already refer to
         // the native corner fields when their values are set. For example, _p (0,0) and _q (2,1)
         // make p (0,0) and q (2,1).
         p.Value = _p;
         q.Value = _q;
      }
      
      protected internal PoRectangle(ConstructorCommand c) : base(c)
      {}
      
      #endregion
      
      #region Public methods
      
      // ClassMethods
      
      public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
      {
        // Ensures the SoNetBase static constructor has run before the native catalog call.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        global::SoNodekitCatalog * pT = IXLAVIK.MeshViz.Graph.NativeMethods.PoRectangle_GetClassNodekitCatalog();
        global::SoNodekitCatalog * ptrT = pT;
        // Null from the native side maps to null; any other pointer is wrapped by
        // SoNetBase.GetInstance.
        var ret = ((ptrT == null) ? null : SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>((IntPtr) (void *) ptrT));
        return ret;
      }
      #endregion
   }
}
