/*
 * Wraps a native engine in a managed class whose inputs are a three-component point list
 * (inPolyline), a single vector (direction), two lengths (forwardLength and backwardLength) and a
 * count (nodeCount). Its one output, outSurface, carries a structured quadrilateral mesh through
 * SoSFStructuredQuadrilateralMesh. Class setup runs first: the shared base runtime is readied,
 * then the native class is registered. The pointer constructor then binds a native object, creates
 * the six field wrappers against its handle, and disposes the instance if anything fails. The
 * getters only hand those wrappers out while the object is not disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;

#pragma warning disable 1591, 1573, 0414
   public partial class SoPolylineExtrusionApproximation3d : SoImageVizEngine
   {
      #region Static constructor to derived class initialization
      /// <summary>
      /// Guard flag raised by the static constructor and checked before native registration and in
      /// both instance constructors; if it is still false there, an exception is thrown rather than
      /// continuing.
      /// </summary>
      private static bool classInitialized = false;
      /// <summary>
      /// Static constructor that initializes the derived class.
      /// </summary>
      static SoPolylineExtrusionApproximation3d()
      {
         // Set before NativeDerivedClassInit is called below, since that method throws if the flag
         // is still false.
         classInitialized = true;
         // Guarantees that the SoNetBase type initializer has completed before the native class
         // for this engine is registered.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }

      private static void NativeDerivedClassInit()
      {
         if (!classInitialized)
            throw new Exception("Unexpected behavior of static constructors.");

         // Native class registration, reached once because only the static constructor calls
         // NativeDerivedClassInit.
         NativeMethods.SoPolylineExtrusionApproximation3d_InitClass();
      }
      #endregion

      #region Private member fields
      private SoSFDouble m_backwardLength = null;
      /// <summary>
      /// Multi-value field: the polyline is held as a list of 3D vectors. The other inputs hold
      /// single values.
      /// </summary>
      private SoMFVec3f m_inPolyline = null;
      private SoSFVec3f m_direction = null;
      private SoSFDouble m_forwardLength = null;
      private SoSFInt32 m_nodeCount = null;
      /// <summary>
      /// Output slot typed by both the field class and the mesh value type it carries; its Value
      /// getter can yield null when the native field holds no mesh.
      /// </summary>
      private SoImageVizEngineOutput<ImageViz.Fields.SoSFStructuredQuadrilateralMesh, SbStructuredQuadrilateralMesh> m_outSurface = null;
      #endregion

      #region Public properties
      public SoMFVec3f inPolyline
      {
         get
         {
            // Shared disposal guard: reading any property after disposal throws
            // ObjectDisposedException instead of returning a wrapper whose native handle may be
            // gone.
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_inPolyline;
         }
      }
      public SoSFVec3f direction
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_direction;
         }
      }
      public SoSFDouble forwardLength
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_forwardLength;
         }
      }
      public SoSFDouble backwardLength
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_backwardLength;
         }
      }
      public SoSFInt32 nodeCount
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_nodeCount;
         }
      }
      public SoImageVizEngineOutput<ImageViz.Fields.SoSFStructuredQuadrilateralMesh, SbStructuredQuadrilateralMesh> outSurface
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_outSurface;
         }
      }
      #endregion

      #region Other methods
      // Constructor called for derived classes.
      protected internal unsafe SoPolylineExtrusionApproximation3d(IntPtr obj, ConstructorCommand c)
         : base(ConstructorCommand.Inherit)
      {
         // The finally block reads this flag to decide whether to tear the instance down after an
         // exception.
         bool success = false;
         try
         {
            if (!classInitialized)
               throw new Exception("Unexpected behavior of static constructors.");

            IntPtr handle;
            // Treats the raw pointer as the native engine object; the managed instance only stores
            // the address, it does not duplicate the native object.
            global::SoPolylineExtrusionApproximation3d* pn = (global::SoPolylineExtrusionApproximation3d*)obj.ToPointer();
            handle = new IntPtr(pn);

            // The handle has to be set here, because each addField call in InitializeManagedFields
            // passes UnmanagedHandle to the native side.
            SetUnmanagedHandle(handle, true);

            CandidateForStrongReference = true;

            // Runs after the handle is set. Whatever value c carries, the base was constructed
            // with Inherit.
            InitializeManagedFields();

            success = true;
         }
         finally
         {
            // Any exception thrown before success is set leaves the instance disposed rather than
            // partly wired.
            if (!success)
               Dispose(true);
         }
      }

      protected new unsafe void InitializeManagedFields()
      {
         // Each input is looked up on the native container by its exact name, and the returned
         // pointer is wrapped in the matching managed field type.
         m_backwardLength = new SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "backwardLength")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_inPolyline = new SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inPolyline")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_direction = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "direction")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_forwardLength = new SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "forwardLength")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_nodeCount = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "nodeCount")), SoNetBase.ConstructorCommand.CreateFromInstance);
         // The output is created from the engine itself and its name, unlike the inputs, which are
         // wrapped from addField pointers.
         m_outSurface = new SoImageVizEngineOutput<ImageViz.Fields.SoSFStructuredQuadrilateralMesh, SbStructuredQuadrilateralMesh>(this, "outSurface");
         // Runs last so the base class initializes after the derived fields are in place.
         base.InitializeManagedFields();
      }

      // Constructor called for derived classes that specify a ConstructorCommand other
      // than the default ConstructorCommand.Create.
      protected internal SoPolylineExtrusionApproximation3d(ConstructorCommand c)
         : base(c)
      {
         bool success = false;
         try
         {
            // Same guard as the pointer constructor; this path leaves the handle and all field
            // wrappers unset as far as this constructor goes.
            if (!classInitialized)
               throw new Exception("Unexpected behavior of static constructors.");

            success = true;
         }
         finally
         {
            if (!success)
               Dispose(true);
         }
      }
      #endregion
   }
}
#pragma warning restore 1591, 1573, 0414
