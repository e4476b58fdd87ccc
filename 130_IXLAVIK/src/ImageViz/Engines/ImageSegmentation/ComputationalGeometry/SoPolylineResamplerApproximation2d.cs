/*
 * Wraps a native engine in a managed class whose inputs are a 2D point list (inPolyline), a
 * spacing value and an interpolation mode chosen from InterpolationModes. Its output, outPolyline,
 * is a multi-value 2D vector output. The static constructor readies the base runtime and registers
 * the native class. The pointer constructor binds a native object, builds the field wrappers
 * against its handle, and disposes itself on failure. The getters check for disposal and otherwise
 * return the stored wrappers.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;

#pragma warning disable 1591, 1573, 0414
   public partial class SoPolylineResamplerApproximation2d : SoImageVizEngine
   {
      #region Static constructor to derived class initialization
      /// <summary>
      /// Becomes true only inside the static constructor; later code checks it so that use before
      /// class setup throws instead of calling native code.
      /// </summary>
      private static bool classInitialized = false;
      /// <summary>
      /// Static constructor that initializes the derived class.
      /// </summary>
      static SoPolylineResamplerApproximation2d()
      {
         // Raised before the native init call below, which refuses to run while this flag is
         // false.
         classInitialized = true;
         // Makes sure the SoNetBase static constructor has completed before this class's native
         // registration.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }

      private static void NativeDerivedClassInit()
      {
         if (!classInitialized)
            throw new Exception("Unexpected behavior of static constructors.");

         NativeMethods.SoPolylineResamplerApproximation2d_InitClass();
      }
      #endregion

      #region Private member fields
      /// <summary>
      /// Has no access modifier, so it is private by C# default like the fields below. It uses the
      /// multi-field output wrapper because the result is a list of points, not a single value.
      /// </summary>
      SoImageVizEngineMFieldOutput<SoMFVec2f, SbVec2f> m_outPolyline = null;
      private SoSFDouble m_spacing = null;
      private SoMFVec2f m_inPolyline = null;
      /// <summary>
      /// The enum field stores InterpolationModes values as their integer codes.
      /// </summary>
      private SoSFEnum<InterpolationModes> m_interpolationMode = null;

      /// <summary>
      /// Explicit codes keep LINEAR at 0, CUBIC at 1 and CATMULLROM at 2 even if the members are
      /// reordered in source.
      /// </summary>
      public enum InterpolationModes : int
      {
         LINEAR = 0,
         CUBIC = 1,
         CATMULLROM = 2,
      }
      #endregion

      #region Public properties
      public SoMFVec2f inPolyline
      {
         get
         {
            // Each getter throws ObjectDisposedException after disposal instead of returning a
            // stale wrapper.
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_inPolyline;
         }
      }
      public SoSFEnum<InterpolationModes> interpolationMode
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_interpolationMode;
         }
      }
      public SoSFDouble spacing
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_spacing;
         }
      }
      public SoImageVizEngineMFieldOutput<SoMFVec2f, SbVec2f> outPolyline
      {
         get
         {
            if (this.HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");

            return m_outPolyline;
         }
      }
      #endregion

      #region Other methods
      // Constructor called for derived classes.
      protected internal unsafe SoPolylineResamplerApproximation2d(IntPtr obj, ConstructorCommand c)
         : base(ConstructorCommand.Inherit)
      {
         // Flipped to true only after every step succeeds; until then the finally block treats the
         // construction as failed.
         bool success = false;
         try
         {
            if (!classInitialized)
               throw new Exception("Unexpected behavior of static constructors.");

            IntPtr handle;
            // The native object is used in place through its address; nothing is duplicated on the
            // managed side.
            global::SoPolylineResamplerApproximation2d* pn = (global::SoPolylineResamplerApproximation2d*)obj.ToPointer();
            handle = new IntPtr(pn);

            // Needed before InitializeManagedFields, whose addField calls read UnmanagedHandle.
            SetUnmanagedHandle(handle, true);

            CandidateForStrongReference = true;

            // The base is always built with Inherit here, and c does not take part in this setup.
            InitializeManagedFields();

            success = true;
         }
         finally
         {
            // A failure at any step above disposes the partly built instance before the exception
            // continues.
            if (!success)
               Dispose(true);
         }
      }

      protected new unsafe void InitializeManagedFields()
      {
         // The output is constructed from the engine and its name rather than from an addField
         // pointer.
         m_outPolyline = new SoImageVizEngineMFieldOutput<SoMFVec2f, SbVec2f>(this, "outPolyline");
         m_spacing = new SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "spacing")), SoNetBase.ConstructorCommand.CreateFromInstance);
         // Fetches the native field named inPolyline and wraps the returned pointer; the string
         // decides which native field is bound.
         m_inPolyline = new SoMFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inPolyline")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_interpolationMode = new SoSFEnum<InterpolationModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "interpolationMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
         // Base initialization comes after the four derived fields are set.
         base.InitializeManagedFields();
      }

      // Constructor called for derived classes that specify a ConstructorCommand other
      // than the default ConstructorCommand.Create.
      protected internal SoPolylineResamplerApproximation2d(ConstructorCommand c)
         : base(c)
      {
         bool success = false;
         try
         {
            // Only the static-constructor guard runs here; no handle or field wrapper is created
            // by this constructor.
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
