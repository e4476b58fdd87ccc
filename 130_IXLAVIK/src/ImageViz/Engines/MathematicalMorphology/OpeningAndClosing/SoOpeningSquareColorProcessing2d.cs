/*
 * Wraps a native engine in a managed class whose inputs are a color image (inColorImage), an
 * integer size (elementSize) and a plane choice from CriterionPlanes. Its output is a color image
 * (outColorImage). The static constructor prepares the base runtime and registers the native
 * class. The pointer constructor binds a native object, builds the four field wrappers against its
 * handle, and disposes the instance on any failure. The getters return those wrappers only while
 * the object is not disposed.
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
   public partial class SoOpeningSquareColorProcessing2d : SoImageVizEngine
   {
      #region Static constructor to derived class initialization
      /// <summary>
      /// Set by the static constructor alone; native init and both constructors throw if they find
      /// it still false.
      /// </summary>
      private static bool classInitialized = false;
      /// <summary>
      /// Static constructor that initializes the derived class.
      /// </summary>
      static SoOpeningSquareColorProcessing2d()
      {
         // Raised ahead of NativeDerivedClassInit, which would otherwise throw.
         classInitialized = true;
         // Makes the SoNetBase static constructor complete before native registration for this
         // class.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }

      private static void NativeDerivedClassInit()
      {
         if (!classInitialized)
            throw new Exception("Unexpected behavior of static constructors.");

         NativeMethods.SoOpeningSquareColorProcessing2d_InitClass();
      }
      #endregion

      #region Private member fields
      /// <summary>
      /// Holds a CriterionPlanes value as its integer code.
      /// </summary>
      private SoSFEnum<CriterionPlanes> m_criterionPlane = null;

      /// <summary>
      /// Explicit codes pin LUMINANCE to 0 and SATURATION to 1, independent of source order.
      /// </summary>
      public enum CriterionPlanes : int
      {
         LUMINANCE = 0,
         SATURATION = 1,
      }
      private SoSFImageDataAdapter m_inColorImage = null;
      private SoSFInt32 m_elementSize = null;
      private SoImageVizEngineOutput<SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outColorImage = null;
      #endregion

      #region Public properties
      public SoSFImageDataAdapter inColorImage
      {
         get
         {
            // Like every getter here, refuses access once disposed rather than returning a wrapper
            // tied to a released handle.
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_inColorImage;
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
      public SoSFEnum<CriterionPlanes> criterionPlane
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_criterionPlane;
         }
      }
      public SoImageVizEngineOutput<SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outColorImage
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_outColorImage;
         }
      }
      #endregion

      #region Other methods
      // Constructor called for derived classes.
      protected internal unsafe SoOpeningSquareColorProcessing2d(IntPtr obj, ConstructorCommand c)
         : base(ConstructorCommand.Inherit)
      {
         // Becomes true only after all steps succeed; the finally block relies on it.
         bool success = false;
         try
         {
            if (!classInitialized)
               throw new Exception("Unexpected behavior of static constructors.");

            IntPtr handle;
            // The raw pointer is taken as the native engine object and kept by address only.
            global::SoOpeningSquareColorProcessing2d* pn = (global::SoOpeningSquareColorProcessing2d*)obj.ToPointer();
            handle = new IntPtr(pn);

            // Set before InitializeManagedFields, whose addField calls read UnmanagedHandle.
            SetUnmanagedHandle(handle, true);

            CandidateForStrongReference = true;

            // The base was constructed with Inherit whatever c holds; c plays no part here.
            InitializeManagedFields();

            success = true;
         }
         finally
         {
            // Disposes the instance if any step above threw.
            if (!success)
               Dispose(true);
         }
      }

      protected new unsafe void InitializeManagedFields()
      {
         // Looks up the native field named criterionPlane and wraps its pointer as an enum field
         // of CriterionPlanes.
         m_criterionPlane = new SoSFEnum<CriterionPlanes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "criterionPlane")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_inColorImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inColorImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
         // The output is created from the engine and its name instead of an addField pointer.
         m_outColorImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outColorImage");
         // The base sets up its fields after the derived ones.
         base.InitializeManagedFields();
      }

      // Constructor called for derived classes that specify a ConstructorCommand other
      // than the default ConstructorCommand.Create.
      protected internal SoOpeningSquareColorProcessing2d(ConstructorCommand c)
         : base(c)
      {
         bool success = false;
         try
         {
            // Runs only the static-constructor check and leaves the handle and wrappers unset
            // itself.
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
