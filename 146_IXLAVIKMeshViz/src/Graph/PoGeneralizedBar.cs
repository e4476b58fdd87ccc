/*
 * Adds two fields to the bar node it derives from: a 3D float scale factor and a multi-value list
 * of node references. A parameterless constructor creates the native object and passes it to the
 * pointer constructor. The pointer constructor sets the handle, wraps scaleFactor and bars, and
 * chains to the parent wrappers; if any step throws, it disposes the instance. Getters fail with
 * ObjectDisposedException after disposal.
 */
namespace IXLAVIK.MeshViz.Graph;
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
public partial class PoGeneralizedBar : PoBar {
   /// <summary>
   /// Makes SoNetBase's static initializer run, then asks for this class's catalog, hiding PoBar's
   /// version. A zero pointer maps to null.
   /// </summary>
   public static new IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      var catalog = NativeMethods.PoGeneralizedBarGetClassNodekitCatalog();
      if (catalog == IntPtr.Zero)
         return null;
      return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(catalog);
   }
   private SoSFVec3f m_scaleFactor;
   private SoMFNode m_bars;
   #region Fields Accessors
   public SoMFNode bars {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_bars;
      }
   }
   public SoSFVec3f scaleFactor {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_scaleFactor;
      }
   }
   #endregion Fields Accessors
   protected internal PoGeneralizedBar(SoNetBase.ConstructorCommand c) : base(c) { }
   protected internal unsafe PoGeneralizedBar(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.dummy) {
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
   /// Wraps this class's own fields first, then calls base.InitializeManagedFields, which reaches
   /// PoBar and PoChart in turn.
   /// </summary>
   protected new unsafe void InitializeManagedFields()
   {
      m_scaleFactor = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_bars = new SoMFNode(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bars")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
   }

   /// <summary>
   /// The native object is created first so that the pointer constructor has a handle for its field
   /// lookups.
   /// </summary>
   public unsafe PoGeneralizedBar() : this(new System.IntPtr(global::Module1.NewNativeObject("PoGeneralizedBar")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
}
