namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;

   /// <note type="Description">
   /// Represents a node to see a section plane slicing a mesh as vectors.
   /// </note>
   public partial class PoMesh3DVecGridCrossSection : PoMesh3DVecCrossSection
   {
      /// <summary>
      /// Chains up without allocating, for use by subclass constructors.
      /// </summary>
      protected internal PoMesh3DVecGridCrossSection(ConstructorCommand c) : base(c)
      {
      }
      /// <summary>
      /// Binds a native PoMesh3DVecGridCrossSection pointer; the ConstructorCommand.None base call
      /// keeps the parent from creating a native object of its own.
      /// </summary>
      protected internal unsafe PoMesh3DVecGridCrossSection(global::System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.None)
      {
         var cleanup = false;
         try
         {
            var self = (global::PoMesh3DVecGridCrossSection*)obj;
            SetUnmanagedHandle(new global::System.IntPtr(self), true);
            CandidateForStrongReference = true;
            InitializeManagedFields();
            // Set only after the fields are initialized; otherwise the finally block disposes the
            // object.
            cleanup = true;
         }
         finally
         {
            if (!cleanup)
            {
               Dispose(true);
            }
         }
      }

      protected new unsafe void InitializeManagedFields()
      {
         m_gridSpacing = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gridSpacing")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }

      // Members
      private IXLAVIK.Inventor.Fields.SoSFFloat m_gridSpacing;

      /// <summary>
      /// Grid spacing for this grid cross section; the getter throws after dispose, as all field
      /// getters here do.
      /// </summary>
      public SoSFFloat gridSpacing
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_gridSpacing;
         }
      }

      // Methods

      /// <summary>
      /// This function describes the class nodekit's parts, and how they are organized.
      /// <br/>
      /// This is used to look up the default parts when new kits are instantiated.
      /// </summary>
      public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
      {
         // Runs the SoNetBase static constructor before the native catalog is requested.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         var ptr = Methods.PoMesh3DVecGridCrossSection_GetClassNodekitCatalog();
         if (ptr == null)
            return null;
         var obj = (global::System.IntPtr)ptr;
         return SoNetBase.GetInstance<SoNodekitCatalog>(obj);
      }
   }
}
