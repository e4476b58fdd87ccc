/*
 * Wraps a native two-dimensional axis group: start, end, grading start and grading end as 2D
 * vectors, plus X and Y titles. Both public constructors go through CommonConstructor. It creates
 * the native object, wraps the fields, writes start, end and any non-null title, and then sets the
 * axis types through a native call. A pointer constructor adopts an existing object instead, and
 * every constructor disposes the instance if a step throws.
 */
namespace IXLAVIK.MeshViz.Graph;
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
public partial class PoGroup4Axis : PoBaseAxis {
   /// <summary>
   /// Makes sure SoNetBase's static initializer has run. A zero catalog pointer returns null.
   /// </summary>
   public static IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      var catalog = NativeMethods.PoGroup4AxisGetClassNodekitCatalog();
      if (catalog == IntPtr.Zero)
         return null;
      return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(catalog);
   }
   /// <summary>
   /// Cast to int for the native call: LINEAR is 0 and LOGARITHMIC is 1.
   /// </summary>
   public enum AxisTypes : int {
      LINEAR,
      LOGARITHMIC,
   };
   /// <summary>
   /// Fields with no access modifier are private in C#. Each stays null until
   /// InitializeManagedFields runs.
   /// </summary>
   SoSFVec2f m_gradEnd;
   SoSFString m_xTitle;
   SoSFString m_yTitle;
   SoSFVec2f m_start;
   SoSFVec2f m_end;
   SoSFVec2f m_gradStart;
   #region Fields Accessors
   public SoSFVec2f start {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_start;
      }
   }
   public SoSFVec2f end {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_end;
      }
   }
   public SoSFVec2f gradStart {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_gradStart;
      }
   }
   public SoSFVec2f gradEnd {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_gradEnd;
      }
   }
   public SoSFString xTitle {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_xTitle;
      }
   }
   public SoSFString yTitle {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_yTitle;
      }
   }
   #endregion Fields Accessors
   /// <summary>
   /// Sets no titles; both are passed as null.
   /// </summary>
   public PoGroup4Axis(SbVec2f _start, SbVec2f _end, AxisTypes _xAxisType, AxisTypes _yAxisType) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         CommonConstructor(_start, _end, _xAxisType, _yAxisType, null, null);
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }
   /// <summary>
   /// Sets the X title only. No constructor here passes a Y title, so yTitle keeps its native value
   /// unless a caller sets it through the accessor.
   /// </summary>
   public PoGroup4Axis(SbVec2f _start, SbVec2f _end, AxisTypes _xAxisType, AxisTypes _yAxisType, string xTtle) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         CommonConstructor(_start, _end, _xAxisType, _yAxisType, xTtle, null);
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }
   /// <summary>
   /// Adopts an existing native object and stores the handle before the field lookups that need it.
   /// If any step throws, Dispose(true) runs in the finally block.
   /// </summary>
   protected internal unsafe PoGroup4Axis(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.dummy) {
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
   private unsafe void CommonConstructor(SbVec2f _start, SbVec2f _end, AxisTypes x, AxisTypes y, string xTtle, string yTtle)
   {
      // The handle comes first because InitializeManagedFields reads it for every field, and the
      // accessors below return the wrappers it builds.
      SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoGroup4Axis")), true);
      InitializeManagedFields();
      start.Value = _start;
      end.Value = _end;
      // A null title skips the write. For example, the four-argument constructor leaves both
      // titles untouched.
      if (xTtle != null) xTitle.Value = xTtle;
      if (yTtle != null) yTitle.Value = yTtle;
      // Only two axis types are given here, and the third argument is the constant -1, which is
      // neither AxisTypes member. For example, LINEAR and LOGARITHMIC pass 0, 1, -1.
      global::Module1.PoAxisGroup_setAxisTypes(UnmanagedHandle.ToPointer(), (int)x, (int)y, -1);
   }

   /// <summary>
   /// Wraps the six fields of this class, then calls the parent version for the inherited ones.
   /// </summary>
   protected new unsafe void InitializeManagedFields()
   {
      m_gradEnd = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradEnd")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_xTitle = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "xTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_yTitle = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "yTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_start = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "start")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_end = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "end")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_gradStart = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradStart")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
   }
   protected internal PoGroup4Axis(SoNetBase.ConstructorCommand c) : base(c) { }
}
