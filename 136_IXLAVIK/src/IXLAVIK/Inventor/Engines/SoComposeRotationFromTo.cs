/*
 * Wraps a native SoEngine object with two SoMFVec3f inputs, from and to, and a single rotation
 * output, each exposed through a getter that throws after disposal. The static constructor sets
 * classInitialized, makes sure SoNetBase's static constructor has run, then calls
 * NativeDerivedClassInit. Both instance constructors refuse to proceed without the flag and
 * dispose the object if they throw.
 */
namespace IXLAVIK.Inventor.Engines
{
using IXLAVIK.Inventor.Fields;
using System;

  public partial class SoComposeRotationFromTo : SoEngine
  {
    private SoEngineOutput m_rotation;


    /// <summary>
    /// Assigned true only in the static constructor; every constructor and NativeDerivedClassInit
    /// test it before doing any work.
    /// </summary>
    private static bool classInitialized;

    private SoMFVec3f m_from;

    private SoMFVec3f m_to;

    /// <summary>
    /// Each getter in this class follows the same rule: it returns the backing field while
    /// HasDispose is false, otherwise it throws ObjectDisposedException.
    /// </summary>
    public SoMFVec3f from
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_from;
      }
    }


    public SoMFVec3f to
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_to;
      }
    }


    public SoEngineOutput rotation
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_rotation;
      }
    }


    private static void NativeDerivedClassInit()
    {
      if (!SoComposeRotationFromTo.classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      Module1.bswo();
    }

    /// <summary>
    /// The base is always COPYFROM_NATIVE. obj is stored as the unmanaged handle before
    /// InitializeManagedFields, so that call sees the bound handle. If anything throws, flag
    /// remains false and Dispose(true) runs in the finally block.
    /// </summary>
    protected internal unsafe SoComposeRotationFromTo(System.IntPtr obj, ConstructorCommand c)
      : base(ConstructorCommand.COPYFROM_NATIVE)
    {
      bool flag = false;
      try
      {
        if (!SoComposeRotationFromTo.classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }

        IntPtr intPtr;
        global::SoComposeRotationFromTo* nativeObject = (global::SoComposeRotationFromTo*)obj.ToPointer();
        intPtr = new IntPtr(nativeObject);
        base.SetUnmanagedHandle(intPtr, true);
        this.InitializeManagedFields();
        flag = true;
      }
      finally
      {
        if (!flag)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Forwards c to the base and checks the static-init flag; no handle is bound here.
    /// </summary>
    protected internal SoComposeRotationFromTo(ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!SoComposeRotationFromTo.classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }

        flag = true;
      }
      finally
      {
        if (!flag)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// The order is required: the flag must be set before NativeDerivedClassInit, and SoNetBase is
    /// initialized ahead of it.
    /// </summary>
    static SoComposeRotationFromTo()
    {
      SoComposeRotationFromTo.classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      SoComposeRotationFromTo.NativeDerivedClassInit();
    }
  }
}
