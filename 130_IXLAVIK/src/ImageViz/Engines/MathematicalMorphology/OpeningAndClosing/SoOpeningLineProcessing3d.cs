/*
 * Wraps a native engine in a managed class with an image input (inImage), two float angles
 * (thetaAngle and phiAngle), an integer size (elementSize) and an image output (outImage). The
 * static constructor first readies the base runtime and then registers the native class. The
 * pointer constructor attaches to an existing native object, creates the five field wrappers
 * against its handle, and disposes itself if a step fails. Each getter throws once the object is
 * disposed and otherwise returns the stored wrapper.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;

#pragma warning disable 1591, 1573, 0414
   public partial class SoOpeningLineProcessing3d : SoImageVizEngine
   {
      #region Static constructor to derived class initialization
      /// <summary>
      /// True only after the static constructor has run; the native init and both instance
      /// constructors throw while it is false.
      /// </summary>
      private static bool classInitialized = false;
      /// <summary>
      /// Static constructor that initializes the derived class.
      /// </summary>
      static SoOpeningLineProcessing3d()
      {
         // Must be raised before the call to NativeDerivedClassInit below, which checks it.
         classInitialized = true;
         // Ensures the SoNetBase static constructor has finished before this class's native
         // registration runs.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }

      private static void NativeDerivedClassInit()
      {
         if (!classInitialized)
            throw new Exception("Unexpected behavior of static constructors.");

         // Called once, from the static constructor, to register the native class.
         NativeMethods.SoOpeningLineProcessing3d_InitClass();
      }
      #endregion

      #region Private member fields
      private SoSFImageDataAdapter m_inImage = null;
      /// <summary>
      /// The two angle inputs are separate single-float fields, not one combined vector field.
      /// </summary>
      private SoSFFloat m_thetaAngle = null;
      private SoSFFloat m_phiAngle = null;
      private SoSFInt32 m_elementSize = null;
      private SoImageVizEngineOutput<SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage = null;
      #endregion

      #region Public properties
      public SoSFImageDataAdapter inImage
      {
         get
         {
            // Common guard: after disposal, every getter throws ObjectDisposedException instead of
            // returning a field wrapper.
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_inImage;
         }
      }
      public SoSFFloat thetaAngle
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_thetaAngle;
         }
      }
      public SoSFFloat phiAngle
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_phiAngle;
         }
      }
      public SoSFInt32 elementSize
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_elementSize;
         }
      }
      public SoImageVizEngineOutput<SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_outImage;
         }
      }
      #endregion

      #region Other methods
      // Constructor called for derived classes.
      protected internal unsafe SoOpeningLineProcessing3d(IntPtr obj, ConstructorCommand c)
         : base(ConstructorCommand.Inherit)
      {
         // Remains false if any step below throws, so the finally block knows to dispose.
         bool success = false;
         try
         {
            if (!classInitialized)
               throw new Exception("Unexpected behavior of static constructors.");

            IntPtr handle;
            // The native engine is referenced through this pointer; no native data is copied.
            global::SoOpeningLineProcessing3d* pn = (global::SoOpeningLineProcessing3d*)obj.ToPointer();
            handle = new IntPtr(pn);

            // The handle must be in place before field setup, since each addField call passes
            // UnmanagedHandle.
            SetUnmanagedHandle(handle, true);

            CandidateForStrongReference = true;

            // Runs with the handle set. The c argument is ignored and the base always received
            // Inherit.
            InitializeManagedFields();

            success = true;
         }
         finally
         {
            // After a failure above, the instance is disposed before the exception leaves the
            // constructor.
            if (!success)
               Dispose(true);
         }
      }

      protected new unsafe void InitializeManagedFields()
      {
         // Each input is bound by looking up its exact name on the native container and wrapping
         // the returned field pointer.
         m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_thetaAngle = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thetaAngle")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_phiAngle = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "phiAngle")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
         // The output is built from the engine and its name, not from an addField result.
         m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
         // Base field setup follows the five derived fields.
         base.InitializeManagedFields();
      }

      // Constructor called for derived classes that specify a ConstructorCommand other
      // than the default ConstructorCommand.Create.
      protected internal SoOpeningLineProcessing3d(ConstructorCommand c)
         : base(c)
      {
         bool success = false;
         try
         {
            // Runs only the static-constructor guard; this constructor itself sets no handle and
            // creates no wrappers.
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
