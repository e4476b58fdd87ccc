/*
 * Wraps a native pie-chart object and exposes two of its native fields, center and zCenter2, as
 * managed field objects. Construction either creates a new native object by its class name or
 * adopts an existing pointer. In both cases the handle is set, the named fields are wrapped, and
 * the base fields follow. A failure during that setup disposes the half-built wrapper.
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

   public partial class PoPieChart3D : PoPieChart
   {
      #region Private fields
   
      // Fields
      SoSFFloat m_zCenter2;
      SoSFVec3f m_center;
    
      #endregion

      #region Public properties
   
      // Properties
      public SoSFVec3f center
      {
         // Throws ObjectDisposedException once HasDispose is true, so the field wrapper cannot be
         // reached after disposal.
         get
         {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_center;
         }
         
      }
      
      public SoSFFloat zCenter2
      {
         get 
         {
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_zCenter2; 
         }
         
      }
      
      #endregion
      
      #region Internal methods
      
      /// <summary>
      /// Creates the native object by its class name and passes the resulting address to the
      /// adopting constructor with CreateInstance.
      /// </summary>
      public unsafe PoPieChart3D() : this(new IntPtr(global::Module1.NewNativeObject("PoPieChart3D")), ConstructorCommand.CreateInstance) { }

      protected internal PoPieChart3D(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Shell)
      {
         // Stays false if any step in the try block throws. In that case the finally block
         // disposes the partly initialized object.
         bool superDone = false;
         try
         {
            unsafe
            {
            global::PoPieChart3D * frompoPieChart3D = (global::PoPieChart3D *) obj;
            IntPtr unmanagedHandle = (IntPtr)frompoPieChart3D;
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
      /// Hides the base method with new. The constructor's call binds to this version, which then
      /// calls the base version itself.
      /// </summary>
      protected new unsafe void InitializeManagedFields()
      {
         // Each field is looked up on the native object by name and wrapped with
         // CreateFromInstance. The base version runs afterwards for the rest.
         m_zCenter2 = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "zCenter2")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_center = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "center")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }
      
      protected internal PoPieChart3D(ConstructorCommand c) : base(c)
      {}
      
      #endregion
      
      #region Public methods
      
      // ClassMethods
      
      public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
      {
        // Makes sure the SoNetBase static constructor has run before the native call, since this
        // static method can be the first use of the type.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        global::SoNodekitCatalog * pT = IXLAVIK.MeshViz.Graph.NativeMethods.PoPieChart3D_GetClassNodekitCatalog();
        global::SoNodekitCatalog * ptrT = pT;
        // A null native catalog gives null; otherwise SoNetBase.GetInstance supplies the managed
        // catalog.
        var ret = ((ptrT == null) ? null : SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>((IntPtr) (void *) ptrT));
        return ret;
      }
      #endregion
   }
}
