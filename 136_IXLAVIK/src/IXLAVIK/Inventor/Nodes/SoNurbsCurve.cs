/*
 * Wraps a native NURBS curve node and exposes its numControlPoints and knotVector fields through
 * getters that throw once the node is disposed. Static setup sets classInitialized, forces
 * SoNetBase's static constructor and then calls Module1.cfja. Both constructors check that flag
 * and dispose the wrapper if construction fails.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;

  /// <summary>
  /// Shape that draws a NURBS curve.
  /// </summary>
  public partial class SoNurbsCurve : IXLAVIK.Inventor.Nodes.SoShape
  {
    /// <summary>
    /// Set first in the static constructor and checked by both constructors and
    /// NativeDerivedClassInit.
    /// </summary>
    private static bool classInitialized;
    private SoMFFloat m_knotVector;
    private SoSFInt32 m_numControlPoints;

    /// <summary>
    /// Builds the base with NoCreation, adopts obj as the handle and then calls
    /// InitializeManagedFields. If any step throws, the finally block disposes the wrapper.
    /// </summary>
    protected internal unsafe SoNurbsCurve(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.NoCreation)
    {
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoNurbsCurve.classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        this.SetUnmanagedHandle(new IntPtr((void*) (global::SoNurbsCurve*) obj.ToPointer()), true);
        this.InitializeManagedFields();
        flag = true;
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    /// <summary>
    /// Passes c to the base and only verifies static initialization.
    /// </summary>
    protected internal SoNurbsCurve(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoNurbsCurve.classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        flag = true;
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    private static void NativeDerivedClassInit()
    {
      if (!IXLAVIK.Inventor.Nodes.SoNurbsCurve.classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.cfja();
    }

    /// <summary>
    /// The flag is set before NativeDerivedClassInit, whose check would otherwise throw.
    /// </summary>
    static SoNurbsCurve()
    {
      IXLAVIK.Inventor.Nodes.SoNurbsCurve.classInitialized = true;
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      IXLAVIK.Inventor.Nodes.SoNurbsCurve.NativeDerivedClassInit();
    }

    /// <summary>
    /// Field for the number of control points for the curve
    /// </summary>
    public SoSFInt32 numControlPoints
    {
      // Throws once disposed; otherwise returns the stored single-value integer field.
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_numControlPoints;
      }
    }

    /// <summary>
    /// Field for the knot vector for the curve
    /// </summary>
    public SoMFFloat knotVector
    {
      // Throws once disposed; otherwise returns the stored multi-value float field, which holds
      // the whole knot list.
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_knotVector;
      }
    }
  }
}
