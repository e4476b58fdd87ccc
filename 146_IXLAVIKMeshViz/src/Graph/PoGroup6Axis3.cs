/*
 * Wraps a native three-dimensional axis group with start, end and grading points as 3D vectors and
 * three axis titles; it has no vertical-axis field. The four title-taking constructors differ only
 * in how many titles they pass. Each one goes through CommonConstructor, which creates the native
 * object, wraps the fields, writes start, end and any non-null titles, and sets the three axis
 * types through a native call. A parameterless constructor creates the native object without
 * writing any values, and a pointer constructor adopts an existing one. A constructor that fails
 * partway disposes the instance.
 */
namespace IXLAVIK.MeshViz.Graph;
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
public partial class PoGroup6Axis3 : PoBaseAxis {
   /// <summary>
   /// Runs SoNetBase's type initializer first. A zero native catalog pointer gives null rather than
   /// a wrapper.
   /// </summary>
   public static IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      var catalog = NativeMethods.PoGroup6Axis3GetClassNodekitCatalog();
      if (catalog == IntPtr.Zero)
         return null;
      return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(catalog);
   }
   /// <summary>
   /// Cast to int for the axis-type call: LINEAR is 0 and LOGARITHMIC is 1.
   /// </summary>
   public enum AxisTypes : int {
      LINEAR,
      LOGARITHMIC,
   };
   private SoSFString m_xTitle;
   private SoSFString m_yTitle;
   private SoSFString m_zTitle;
   private SoSFVec3f m_gradEnd;
   private SoSFVec3f m_start;
   private SoSFVec3f m_end;
   private SoSFVec3f m_gradStart;
   #region Fields Accessors
   public SoSFVec3f start {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_start;
      }
   }
   public SoSFVec3f end {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_end;
      }
   }
   public SoSFVec3f gradStart {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_gradStart;
      }
   }
   public SoSFVec3f gradEnd {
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
   public SoSFString zTitle {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_zTitle;
      }
   }
   #endregion Fields Accessors
   /// <summary>
   /// Writes only the X title; Y and Z are passed as null. A throw in the try leaves disposeFlag
   /// false, so Dispose(true) runs.
   /// </summary>
   public PoGroup6Axis3(SbVec3f _start, SbVec3f _end, AxisTypes _xAxisType, AxisTypes _yAxisType, AxisTypes _zAxisType, string xTtle) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, xTtle, null, null);
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }
   /// <summary>
   /// Writes the X and Y titles; the Z title stays as the native node holds it.
   /// </summary>
   public PoGroup6Axis3(SbVec3f _start, SbVec3f _end, AxisTypes _xAxisType, AxisTypes _yAxisType, AxisTypes _zAxisType, string xTtle, string yTtle) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, xTtle, yTtle, null);
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }
   /// <summary>
   /// The X, Y and Z titles are set.
   /// </summary>
   public PoGroup6Axis3(SbVec3f _start, SbVec3f _end, AxisTypes _xAxisType, AxisTypes _yAxisType, AxisTypes _zAxisType, string xTtle, string yTtle, string zTtle) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, xTtle, yTtle, zTtle);
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }
   /// <summary>
   /// Writes no titles, but start, end and the axis types are still written.
   /// </summary>
   public PoGroup6Axis3(SbVec3f _start, SbVec3f _end, AxisTypes _xAxisType, AxisTypes _yAxisType, AxisTypes _zAxisType) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, null, null, null);
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }
   /// <summary>
   /// Adopts an existing native object: it stores the handle, wraps the fields and writes no
   /// values.
   /// </summary>
   protected internal unsafe PoGroup6Axis3(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.dummy) {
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
   private unsafe void CommonConstructor(SbVec3f _start, SbVec3f _end, AxisTypes x, AxisTypes y, AxisTypes z, string xTtle, string yTtle, string zTtle)
   {
      // The handle has to be set before InitializeManagedFields, which looks up every field on it.
      // The accessors used below return null until that call has run.
      SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoGroup6Axis3")), true);
      InitializeManagedFields();
      start.Value = _start;
      end.Value = _end;
      // Each title is written only when it is not null. For example, with titles "X", null, "Z",
      // the X and Z fields change and Y keeps its native value.
      if (xTtle != null) xTitle.Value = xTtle;
      if (yTtle != null) yTitle.Value = yTtle;
      if (zTtle != null) zTitle.Value = zTtle;
      // Axis types are set by a native call on the handle, not through a field. For example,
      // LOGARITHMIC, LINEAR, LINEAR passes 1, 0, 0. No constructor here writes gradStart or
      // gradEnd.
      global::Module1.PoAxisGroup_setAxisTypes(UnmanagedHandle.ToPointer(), (int)x, (int)y, (int)z);
   }

   /// <summary>
   /// Wraps the seven fields declared here, then the parent's through base.InitializeManagedFields.
   /// </summary>
   protected new unsafe void InitializeManagedFields()
   {
      m_xTitle = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "xTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_yTitle = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "yTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_zTitle = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "zTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_gradEnd = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradEnd")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_start = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "start")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_end = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "end")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_gradStart = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradStart")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
   }

   /// <summary>
   /// Creates the native object by class name and hands it to the pointer constructor. As a result,
   /// start, end, titles and axis types are not written, and the axis-type call never runs.
   /// </summary>
   public unsafe PoGroup6Axis3() : this(new System.IntPtr(global::Module1.NewNativeObject("PoGroup6Axis3")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
   /// <summary>
   /// Forwards the command to the parent constructor; this constructor itself creates no native
   /// object and wraps no fields.
   /// </summary>
   protected internal PoGroup6Axis3(SoNetBase.ConstructorCommand c) : base(c) { }
}
