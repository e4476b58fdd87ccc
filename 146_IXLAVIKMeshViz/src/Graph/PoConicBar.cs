/*
 * Adds a float bottom-radius field to the bar node it derives from and offers a parameterless
 * constructor that creates a new native object. That constructor hands the new pointer to the
 * pointer constructor. The pointer constructor stores the handle and wraps bottomRadius, then the
 * parent chain wraps threshold, orientation and the chart fields; if any step throws, the object
 * is disposed.
 */
namespace IXLAVIK.MeshViz.Graph;
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
public partial class PoConicBar : PoBar {
   /// <summary>
   /// Hides PoBar's getter so the lookup uses this class's native catalog. It returns null if the
   /// native side returns zero.
   /// </summary>
   public static new IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      var catalog = NativeMethods.PoConicBarGetClassNodekitCatalog();
      if (catalog == IntPtr.Zero)
         return null;
      return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(catalog);
   }
   private SoSFFloat m_bottomRadius;
   #region Fields Accessors
   public SoSFFloat bottomRadius {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_bottomRadius;
      }
   }
   #endregion Fields Accessors
   protected internal PoConicBar(SoNetBase.ConstructorCommand c) : base(c) { }
   protected internal unsafe PoConicBar(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.dummy) {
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

   protected new unsafe void InitializeManagedFields()
   {
      m_bottomRadius = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bottomRadius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
   }

   /// <summary>
   /// Creates the native object by class name first, so the handle is valid by the time the pointer
   /// constructor wraps fields.
   /// </summary>
   public unsafe PoConicBar() : this(new System.IntPtr(global::Module1.NewNativeObject("PoConicBar")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
}
