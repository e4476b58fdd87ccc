/*
 * Wraps a native engine in a managed class with two image inputs, inModulusImage and inPhaseImage,
 * and two image outputs, outRealImage and outImaginaryImage. The static constructor readies the
 * shared base runtime and then registers the native class. The pointer constructor binds an
 * existing native object, builds the four field wrappers against it, and disposes itself if any
 * step throws. Each public getter refuses access once the object is disposed; otherwise it returns
 * the wrapper built during that setup.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;

#pragma warning disable 1591, 1573, 0414
   public partial class SoPolarToCartesianProcessing2d : SoImageVizEngine
   {
      #region Static constructor to derived class initialization
      /// <summary>
      /// Set only by the static constructor. The native class setup and every instance constructor
      /// check it, so code that runs before the static constructor fails with an exception instead
      /// of reaching an unregistered native class.
      /// </summary>
      private static bool classInitialized = false;
      /// <summary>
      /// Static constructor that initializes the derived class.
      /// </summary>
      static SoPolarToCartesianProcessing2d()
      {
         // Raised first so that the guard in NativeDerivedClassInit, reached two lines later,
         // passes.
         classInitialized = true;
         // Forces the SoNetBase static constructor to finish before this class registers its
         // native counterpart, so base-level setup is in place for that call.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }

      private static void NativeDerivedClassInit()
      {
         if (!classInitialized)
            throw new Exception("Unexpected behavior of static constructors.");

         // Registers the native class; the static constructor is the only caller here, so this
         // runs once per process.
         NativeMethods.SoPolarToCartesianProcessing2d_InitClass();
      }
      #endregion

      #region Private member fields
      /// <summary>
      /// Stays null until InitializeManagedFields runs, as do the three fields below it.
      /// </summary>
      private SoImageVizEngineOutput<SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImaginaryImage = null;
      private SoSFImageDataAdapter m_inModulusImage = null;
      private SoSFImageDataAdapter m_inPhaseImage = null;
      private SoImageVizEngineOutput<SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outRealImage = null;
      #endregion

      #region Public properties
      public SoSFImageDataAdapter inModulusImage
      {
         get
         {
            // Every getter in this class checks HasDispose first, so no field wrapper is handed
            // out after disposal.
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_inModulusImage;
         }
      }
      public SoSFImageDataAdapter inPhaseImage
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_inPhaseImage;
         }
      }
      public SoImageVizEngineOutput<SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outRealImage
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_outRealImage;
         }
      }
      public SoImageVizEngineOutput<SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImaginaryImage
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_outImaginaryImage;
         }
      }
      #endregion

      #region Other methods
      // Constructor called for derived classes.
      protected internal unsafe SoPolarToCartesianProcessing2d(IntPtr obj, ConstructorCommand c)
         : base(ConstructorCommand.Inherit)
      {
         // Stays false unless every step in the try completes, which lets the finally block tell a
         // failed construction from a good one.
         bool success = false;
         try
         {
            if (!classInitialized)
               throw new Exception("Unexpected behavior of static constructors.");

            IntPtr handle;
            // The incoming pointer is reinterpreted as the native object of the same name. Nothing
            // is copied; the managed object only keeps this address.
            global::SoPolarToCartesianProcessing2d* pn = (global::SoPolarToCartesianProcessing2d*)obj.ToPointer();
            handle = new IntPtr(pn);

            // Must come before InitializeManagedFields, because every addField call there reads
            // UnmanagedHandle.
            SetUnmanagedHandle(handle, true);

            CandidateForStrongReference = true;

            // The c argument is not read anywhere in this constructor, and the base always
            // receives Inherit.
            InitializeManagedFields();

            success = true;
         }
         finally
         {
            // If any step above throws, the half-built object is disposed before the exception
            // propagates.
            if (!success)
               Dispose(true);
         }
      }

      protected new unsafe void InitializeManagedFields()
      {
         // Outputs are built from this engine and the output's name, not from a pointer returned
         // by addField.
         m_outImaginaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImaginaryImage");
         // Asks the native container for the field called inModulusImage and wraps the pointer it
         // returns with CreateFromInstance; the string alone selects which native field is
         // wrapped.
         m_inModulusImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inModulusImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_inPhaseImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inPhaseImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_outRealImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outRealImage");
         // The base class sets up its own fields only after this class's fields exist.
         base.InitializeManagedFields();
      }

      // Constructor called for derived classes that specify a ConstructorCommand other
      // than the default ConstructorCommand.Create.
      protected internal SoPolarToCartesianProcessing2d(ConstructorCommand c)
         : base(c)
      {
         bool success = false;
         try
         {
            // Applies the same static-constructor guard, but this path sets no handle and builds
            // no fields itself.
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
