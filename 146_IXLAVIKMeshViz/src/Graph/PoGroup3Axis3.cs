/*
 * Wraps a native axis group for three-dimensional graphs: start and end points, grading start and
 * end points, three axis titles and an enum naming the vertical axis. The public constructors
 * differ only in how many titles they pass and whether they take the vertical axis. Each one goes
 * through CommonConstructor, which creates the native object, wraps the fields, writes the values
 * and sets the three axis types through a separate native call. A pointer constructor adopts an
 * existing object instead. Any constructor that fails partway disposes the instance.
 */
namespace IXLAVIK.MeshViz.Graph;
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
public partial class PoGroup3Axis3 : PoBaseAxis {
   /// <summary>
   /// Makes sure SoNetBase's type initializer has run, then wraps the native catalog pointer. A
   /// zero pointer yields null.
   /// </summary>
   public static IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      var catalog = NativeMethods.PoGroup3Axis3GetClassNodekitCatalog();
      if (catalog == IntPtr.Zero)
         return null;
      return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(catalog);
   }
   /// <summary>
   /// These are passed to the native axis-type call as ints: LINEAR is 0 and LOGARITHMIC is 1.
   /// </summary>
   public enum AxisTypes : int {
      LINEAR,
      LOGARITHMIC,
   };
   /// <summary>
   /// X_AXIS is 0, Y_AXIS is 1 and Z_AXIS is 2. The chosen value is stored in verticalAxisName.
   /// </summary>
   public enum AxisNames : int {
      X_AXIS,
      Y_AXIS,
      Z_AXIS,
   };
   private SoSFString m_xTitle;
   private SoSFEnum<AxisNames> m_verticalAxisName;
   private SoSFString m_zTitle;
   private SoSFString m_yTitle;
   private SoSFVec3f m_end;
   private SoSFVec3f m_start;
   private SoSFVec3f m_gradEnd;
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
   public SoSFEnum<AxisNames> verticalAxisName {
      get {
         if (HasDispose)
            throw new ObjectDisposedException("Object already disposed.");
         return m_verticalAxisName;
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
   /// Sets the X title only. The Y and Z titles are passed as null, so CommonConstructor leaves
   /// them as the native node holds them. If a step throws, Dispose(true) runs before the exception
   /// leaves.
   /// </summary>
   public PoGroup3Axis3(SbVec3f _start, SbVec3f _end, AxisTypes _xAxisType, AxisTypes _yAxisType, AxisTypes _zAxisType, AxisNames vertAxis, string xTtle) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, vertAxis, xTtle, null, null);
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }
   /// <summary>
   /// Sets the X and Y titles; the Z title is passed as null.
   /// </summary>
   public PoGroup3Axis3(SbVec3f _start, SbVec3f _end, AxisTypes _xAxisType, AxisTypes _yAxisType, AxisTypes _zAxisType, AxisNames vertAxis, string xTtle, string yTtle) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, vertAxis, xTtle, yTtle, null);
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }
   /// <summary>
   /// Sets no titles, but the vertical axis is still written from vertAxis.
   /// </summary>
   public PoGroup3Axis3(SbVec3f _start, SbVec3f _end, AxisTypes _xAxisType, AxisTypes _yAxisType, AxisTypes _zAxisType, AxisNames vertAxis) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, vertAxis, null, null, null);
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }
   /// <summary>
   /// The vertical axis defaults to Z_AXIS. For example, new PoGroup3Axis3(s, e, LINEAR, LINEAR,
   /// LOGARITHMIC) ends with verticalAxisName set to Z_AXIS and axis types 0, 0, 1.
   /// </summary>
   public PoGroup3Axis3(SbVec3f _start, SbVec3f _end, AxisTypes _xAxisType, AxisTypes _yAxisType, AxisTypes _zAxisType) : base(SoNetBase.ConstructorCommand.dummy) {
      var disposeFlag = false;
      try {
         CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, AxisNames.Z_AXIS, null, null, null);
         InitializeManagedFields();
         disposeFlag = true;
      } finally {
         if (disposeFlag is not true) {
            Dispose(true);
         }
      }
   }
   /// <summary>
   /// Adopts an existing native object and stores the handle before wrapping fields. None of the
   /// values CommonConstructor writes are set here.
   /// </summary>
   protected internal unsafe PoGroup3Axis3(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.dummy) {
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
   private unsafe void CommonConstructor(SbVec3f _start, SbVec3f _end, AxisTypes x, AxisTypes y, AxisTypes z, AxisNames vertAxis, string xTtle, string yTtle, string zTtle)
   {
      // The handle must exist before InitializeManagedFields, which looks up each field by name on
      // it. The accessors below return the wrappers that call creates.
      SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoGroup3Axis3")), true);
      InitializeManagedFields();
      // start, end and verticalAxisName are always written. No constructor here writes gradStart
      // or gradEnd, so they keep what the native node holds.
      start.Value = _start;
      end.Value = _end;
      verticalAxisName.Value = vertAxis;
      // A null title skips the write. No public constructor here passes a non-null zTtle, so
      // zTitle keeps its native value unless a caller sets it through the accessor.
      if (xTtle != null) xTitle.Value = xTtle;
      if (yTtle != null) yTitle.Value = yTtle;
      if (zTtle != null) zTitle.Value = zTtle;
      // Axis types are set through a separate native call on the handle, not through a field, and
      // are passed as enum ordinals. For example, LINEAR, LOGARITHMIC, LINEAR passes 0, 1, 0.
      global::Module1.PoAxisGroup_setAxisTypes(UnmanagedHandle.ToPointer(), (int)x, (int)y, (int)z);
   }

   /// <summary>
   /// Wraps this class's eight fields, then the parent's through base.InitializeManagedFields.
   /// Because it hides rather than overrides, each constructor here reaches this version.
   /// </summary>
   protected new unsafe void InitializeManagedFields()
   {
      m_xTitle = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "xTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_verticalAxisName = new SoSFEnum<AxisNames>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "verticalAxisName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_zTitle = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "zTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_yTitle = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "yTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_end = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "end")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_start = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "start")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_gradEnd = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradEnd")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_gradStart = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradStart")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
   }
   protected internal PoGroup3Axis3(SoNetBase.ConstructorCommand c) : base(c) { }
}
