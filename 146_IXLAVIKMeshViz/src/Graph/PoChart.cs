/*
 * Wraps a native chart node whose managed fields are two integer indices, a node reference for
 * material and a three-member color-binding enum. PoChart declares no public constructor. Its
 * pointer constructor stores the handle, wraps this level's fields and then the parent's, and
 * disposes the object if that fails. Getters throw ObjectDisposedException once HasDispose is set.
 */
namespace IXLAVIK.MeshViz.Graph;
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
public partial class PoChart : PoGraphMaster {
   /// <summary>
   /// Makes SoNetBase's type initializer run before asking the native side for the catalog, and
   /// returns null for a zero result. PoBar hides this method with its own catalog getter.
   /// </summary>
   public static IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      var catalog = NativeMethods.PoChartGetClassNodekitCatalog();
      if (catalog == IntPtr.Zero)
         return null;
      return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(catalog);
   }
   /// <summary>
   /// With int backing, INHERITED is 0, PER_VERTEX is 1 and PER_PART is 2.
   /// </summary>
   public enum ColorBindings : int {
      INHERITED,
      PER_VERTEX,
      PER_PART,
   };
   private SoSFInt32 m_colorValuesIndex;
   private SoSFNode m_material;
   private SoSFEnum<ColorBindings> m_colorBinding;
   private SoSFInt32 m_yValuesIndex;
   #region Fields Accessors
   public SoSFEnum<ColorBindings> colorBinding {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_colorBinding;
      }
   }
   public SoSFInt32 yValuesIndex {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_yValuesIndex;
      }
   }
   public SoSFInt32 colorValuesIndex {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_colorValuesIndex;
      }
   }
   public SoSFNode material {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_material;
      }
   }
   #endregion Fields Accessors
   /// <summary>
   /// The base gets the dummy command, and this constructor ties the object to obj. If anything in
   /// the try throws, disposeFlag stays false, so Dispose(true) runs in the finally block.
   /// </summary>
   protected internal unsafe PoChart(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.dummy) {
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
   /// Subclasses such as PoBar call this after wrapping their own fields, so a PoBar ends up with
   /// its two fields plus these four wrapped.
   /// </summary>
   protected new unsafe void InitializeManagedFields()
   {
      m_colorValuesIndex = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "colorValuesIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_material = new SoSFNode(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "material")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_colorBinding = new SoSFEnum<ColorBindings>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "colorBinding")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_yValuesIndex = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "yValuesIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
   }
   protected internal PoChart(SoNetBase.ConstructorCommand c) : base(c) { }
}
