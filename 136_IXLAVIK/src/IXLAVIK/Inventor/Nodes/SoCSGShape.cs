/*
 * Wraps a native CSG shape node whose left and right node operands and operation type are exposed
 * as fields. Native calls set a retry count, set a rescue operation and read the computation
 * status. Static setup sets classInitialized, forces SoNetBase's static constructor and then calls
 * Module1.brkg. Both constructors check that flag and dispose the wrapper if they fail.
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

  public partial class SoCSGShape : IXLAVIK.Inventor.Nodes.SoShape
  {
    /// <summary>
    /// Describes the CSG operation type the node will use to compute the CSG
    /// </summary>
    public enum CsgOperationTypes
    {
      /// <summary>
      /// Values run from ADD = 0 to ALL = 6. SetRescueOperation casts them straight to the native
      /// operation type, so their order has to match the native numbering.
      /// </summary>
      ADD,
      SUB,
      INTERSECTION,
      LEFT_ONLY,
      RIGHT_ONLY,
      NOTHING,
      ALL,
    }

    /// <summary>
    /// SoCSGShape status
    /// </summary>
    public enum CsgStatus
    {
      /// <summary>
      /// CSG_NO_ERROR is 0, CSG_LIB_NOT_AVAILABLE is 1 and CSG_ERROR is 2. GetStatus converts the
      /// native value into these by number.
      /// </summary>
      CSG_NO_ERROR,
      CSG_LIB_NOT_AVAILABLE,
      CSG_ERROR,
    }

    /// <summary>
    /// Set first in the static constructor; every constructor, NativeDerivedClassInit and the
    /// static SetRescueOperation check it.
    /// </summary>
    private static bool classInitialized;
    private SoSFEnum<SoCSGShape.CsgOperationTypes> m_csgOperation;
    private SoSFNode m_leftOperand;
    private SoSFNode m_rightOperand;

    /// <summary>
    /// Adopts an existing native node. The base is built with NoCreation, obj becomes the handle,
    /// and then InitializeManagedFields runs. Any failure disposes the wrapper through the finally
    /// block.
    /// </summary>
    protected internal unsafe SoCSGShape(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.NoCreation)
    {
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoCSGShape.classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        this.SetUnmanagedHandle(new IntPtr((void*) (global::SoCSGShape*) obj.ToPointer()), true);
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
    /// Passes c to the base and only verifies static initialization before clearing the failure
    /// flag.
    /// </summary>
    protected internal SoCSGShape(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoCSGShape.classInitialized)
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
      if (!IXLAVIK.Inventor.Nodes.SoCSGShape.classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.brkg();
    }

    /// <summary>
    /// The flag is set before NativeDerivedClassInit, whose own check would otherwise throw.
    /// </summary>
    static SoCSGShape()
    {
      IXLAVIK.Inventor.Nodes.SoCSGShape.classInitialized = true;
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      IXLAVIK.Inventor.Nodes.SoCSGShape.NativeDerivedClassInit();
    }

    /// <summary>
    /// The max attempt number allows to try the CSG operation again with a twist on the faces orientation
    /// </summary>
    public unsafe void SetMaxAttempt(int maxAttempt)
    {
      // maxAttempt is passed to Module1.cvbh unchanged, with no range check here. The wrapper is
      // kept alive until the native call returns.
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      global::Module1.cvbh((global::SoCSGShape*) unmanagedHandle.ToPointer(), maxAttempt);
      GC.KeepAlive((object) this);
    }

    /// <summary>
    /// The rescue operation allows to compute, if the operation is wrong, another operation
    /// </summary>
    public static void SetRescueOperation(SoCSGShape.CsgOperationTypes op)
    {
      // Static, so no node pointer is passed and the setting is not tied to any instance. The
      // initialization check is the only guard before Module1.cvbi.
      if (!IXLAVIK.Inventor.Nodes.SoCSGShape.classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.cvbi((global::SoCSGShape.CsgOperationType) op);
    }

    /// <summary>
    /// Gets the computation status.
    /// </summary>
    public unsafe SoCSGShape.CsgStatus GetStatus()
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      // The native status is cast to the managed enum by number; for example, a native 2 becomes
      // CSG_ERROR.
      global::SoCSGShape.CsgStatus csgStatus = global::Module1.cvbj((global::SoCSGShape*) unmanagedHandle.ToPointer());
      GC.KeepAlive((object) this);
      return (SoCSGShape.CsgStatus) csgStatus;
    }

    /// <summary>
    /// Like rightOperand and csgOperation, this throws after disposal and otherwise returns the
    /// stored field wrapper.
    /// </summary>
    public SoSFNode leftOperand
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_leftOperand;
      }
    }

    public SoSFNode rightOperand
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_rightOperand;
      }
    }

    public SoSFEnum<SoCSGShape.CsgOperationTypes> csgOperation
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_csgOperation;
      }
    }
  }
}
