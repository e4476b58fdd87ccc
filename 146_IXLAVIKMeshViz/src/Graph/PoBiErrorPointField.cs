/*
 * Wraps a native node that holds a list of 2D points, per-point low and high X and Y float lists,
 * a variation-type enum and two visibility flags, and lets callers build it from arrays. Each
 * public constructor goes through CommonConstructor, which creates the native object, builds the
 * field wrappers and copies in the arrays and flags. The constructor then builds the wrappers a
 * second time. A pointer constructor adopts an existing native object instead. If a step throws, a
 * constructor disposes the instance, and every field getter throws ObjectDisposedException once
 * HasDispose is true.
 */
namespace IXLAVIK.MeshViz.Graph;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
public partial class PoBiErrorPointField : PoGraphMaster {
   /// <summary>
   /// Runs SoNetBase's static initializer so its setup is finished before the native lookup. A zero
   /// pointer from the native side comes back as null instead of a wrapper.
   /// </summary>
   public static IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      var catalog = NativeMethods.PoBiErrorPointFieldGetClassNodekitCatalog();
      if (catalog == IntPtr.Zero)
         return null;
      return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(catalog);
   }
   public enum VariationTypes : int {
      FIXED_VARIATION,
      REL_VARIATION,
      PERCENT_FIXED_VARIATION,
      PERCENT_REL_VARIATION,
   };
   /// <summary>
   /// Each m_ field is a managed view of the native field with the same name. It is filled by
   /// InitializeManagedFields and stays null until then.
   /// </summary>
   private SoSFEnum<VariationTypes> m_variationType;
   private SoMFFloat m_highY;
   private SoSFBool m_isSkeletonVisible;
   private SoSFBool m_isShapeVisible;
   private SoMFFloat m_lowX;
   private SoMFVec2f m_point;
   private SoMFFloat m_highX;
   private SoMFFloat m_lowY;
   #region Fields Accessors
   public SoMFVec2f point {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_point;
      }
   }
   public SoMFFloat lowX {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_lowX;
      }
   }
   public SoMFFloat lowY {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_lowY;
      }
   }
   public SoMFFloat highX {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_highX;
      }
   }
   public SoMFFloat highY {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_highY;
      }
   }
   public SoSFEnum<VariationTypes> variationType {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_variationType;
      }
   }
   public SoSFBool isShapeVisible {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_isShapeVisible;
      }
   }
   public SoSFBool isSkeletonVisible {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_isSkeletonVisible;
      }
   }
   #endregion Fields Accessors
   /// <summary>
   /// Shape and skeleton both start visible. If CommonConstructor or the field setup throws,
   /// disposeFlag is still false, so Dispose(true) runs before the exception leaves.
   /// </summary>
   public PoBiErrorPointField(SbVec2f[] _point, float[] _lowX, float[] _lowY, float[] _highX, float[] _highY, VariationTypes type) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         CommonConstructor(_point, _lowX, _lowY, _highX, _highY, type, true, true);
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }
   /// <summary>
   /// Works like the first constructor, but the caller chooses shape visibility. The skeleton flag
   /// is still set to true.
   /// </summary>
   public PoBiErrorPointField(SbVec2f[] _point, float[] _lowX, float[] _lowY, float[] _highX, float[] _highY, VariationTypes type, [MarshalAs(UnmanagedType.U1)] bool _isShapeVisible) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         CommonConstructor(_point, _lowX, _lowY, _highX, _highY, type, _isShapeVisible, true);
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }
   /// <summary>
   /// Without a type argument, the variation type defaults to REL_VARIATION (value 1), and both
   /// visibility flags are true.
   /// </summary>
   public PoBiErrorPointField(SbVec2f[] _point, float[] _lowX, float[] _lowY, float[] _highX, float[] _highY) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         CommonConstructor(_point, _lowX, _lowY, _highX, _highY, VariationTypes.REL_VARIATION, true, true);
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }
   /// <summary>
   /// Adopts an existing native object instead of making one. The handle is stored before
   /// InitializeManagedFields, which needs it to look up each field by name.
   /// </summary>
   protected internal unsafe PoBiErrorPointField(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.dummy) {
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
   /// Makes the native node and gives its fields the values the constructor received.
   /// </summary>
   private unsafe void CommonConstructor(SbVec2f[] _point, float[] _lowX, float[] _lowY, float[] _highX, float[] _highY, VariationTypes _variationType, bool _isShapeVisible, bool _isSkeletonVisible)
   {
      // The handle must be set first because InitializeManagedFields reads UnmanagedHandle for
      // every field lookup. The accessors used below return null until that call has run.
      SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoBiErrorPointField")), true);
      InitializeManagedFields();
      // Each array is copied from index 0 only when it is not null, so a null argument leaves that
      // field as the native object holds it. For example, a point array with 3 entries and a null
      // lowX sets three points and does not touch lowX.
      if (_point != null) point.SetValues(0, _point);
      if (_lowX != null) lowX.SetValues(0, _lowX);
      if (_lowY != null) lowY.SetValues(0, _lowY);
      if (_highX != null) highX.SetValues(0, _highX);
      if (_highY != null) highY.SetValues(0, _highY);
      // The enum and both flags are written every time, after the arrays.
      variationType.Value = _variationType;
      isShapeVisible.Value = _isShapeVisible;
      isSkeletonVisible.Value = _isSkeletonVisible;
   }

   /// <summary>
   /// Wraps this class's eight fields and then calls the parent version so that inherited fields
   /// are wrapped too. Because this method hides the parent's rather than overriding it, the
   /// parent's version does not reach these fields on its own.
   /// </summary>
   protected new unsafe void InitializeManagedFields()
   {
      m_variationType = new SoSFEnum<VariationTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "variationType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_highY = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "highY")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_isSkeletonVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isSkeletonVisible")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_isShapeVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isShapeVisible")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_lowX = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lowX")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_point = new SoMFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_highX = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "highX")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_lowY = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lowY")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
   }
   protected internal PoBiErrorPointField(SoNetBase.ConstructorCommand c) : base(c) { }
}
