/*
 * Exposes a native chart node with a float threshold field and an orientation enum field as
 * managed field objects, on top of the fields its parent chart class wraps. No public constructor
 * is declared, so an instance comes from an existing native pointer or from the command
 * constructor. The pointer constructor stores the handle and then builds the field wrappers, and
 * it disposes the object if either step throws.
 */
namespace IXLAVIK.MeshViz.Graph;
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
public partial class PoBar : PoChart {
   /// <summary>
   /// Hides the parent's catalog getter. It makes SoNetBase's static initializer run before the
   /// native call, and it returns null when the native side gives a zero pointer.
   /// </summary>
   public static new IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      var catalog = NativeMethods.PoBarGetClassNodekitCatalog();
      if (catalog == IntPtr.Zero)
         return null;
      return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(catalog);
   }
   public enum Orientations : int {
      HORIZONTAL,
      VERTICAL,
   };
   private SoSFFloat m_threshold;
   private SoSFEnum<Orientations> m_orientation;
   #region Fields Accessors
   public SoSFEnum<Orientations> orientation {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_orientation;
      }
   }
   public SoSFFloat threshold {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_threshold;
      }
   }
   #endregion Fields Accessors
   protected internal unsafe PoBar(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         var unmanagedHandle3 = new IntPtr(obj.ToPointer());
         SetUnmanagedHandle(unmanagedHandle3, true);
         CandidateForStrongReference = true;
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }

   /// <summary>
   /// Wraps this level's two fields first and then calls the parent version so that inherited
   /// fields get wrappers too. Because the method is declared new rather than override, the call
   /// resolves by static type, and the constructors here reach this version directly.
   /// </summary>
   protected new unsafe void InitializeManagedFields()
   {
      m_threshold = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "threshold")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_orientation = new SoSFEnum<Orientations>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "orientation")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
   }
   protected internal PoBar(SoNetBase.ConstructorCommand c) : base(c) { }
}
