/*
 * Wraps a native SoEngine object with three SoMFFloat inputs, x, y and z, and one vector output,
 * each exposed by a getter that throws once the object is disposed. The static constructor sets
 * classInitialized, forces SoNetBase's static constructor and runs NativeDerivedClassInit. Both
 * instance constructors verify the flag and dispose the object when they throw before finishing.
 */
namespace IXLAVIK.Inventor.Engines
{
using IXLAVIK.Inventor.Fields;
using System;

  public partial class SoComposeVec3f : SoEngine
  {
    private SoEngineOutput m_vector;


    /// <summary>
    /// Only the static constructor assigns it. NativeDerivedClassInit and the instance constructors
    /// throw while it is false.
    /// </summary>
    private static bool classInitialized;

    private SoMFFloat m_z;

    private SoMFFloat m_x;

    private SoMFFloat m_y;

    /// <summary>
    /// Each getter in this class returns the backing field while HasDispose is false; once
    /// disposed, it throws ObjectDisposedException instead.
    /// </summary>
    public SoMFFloat x
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_x;
      }
    }


    public SoMFFloat y
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_y;
      }
    }


    public SoMFFloat z
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_z;
      }
    }


    public SoEngineOutput vector
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_vector;
      }
    }


    private static void NativeDerivedClassInit()
    {
      if (!SoComposeVec3f.classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      Module1.btbm();
    }

    /// <summary>
    /// Always builds the base with COPYFROM_NATIVE and binds obj as the unmanaged handle before
    /// InitializeManagedFields, which therefore runs against the bound handle. Any exception leaves
    /// flag false, and the finally block disposes the object before the exception propagates.
    /// </summary>
    protected internal unsafe SoComposeVec3f(System.IntPtr obj, ConstructorCommand c)
      : base(ConstructorCommand.COPYFROM_NATIVE)
    {
      bool flag = false;
      try
      {
        if (!SoComposeVec3f.classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }

        IntPtr intPtr;
        global::SoComposeVec3f* nativeObject = (global::SoComposeVec3f*)obj.ToPointer();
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
    /// Checks the static-init flag and passes c to the base; this path stores no handle.
    /// </summary>
    protected internal SoComposeVec3f(ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!SoComposeVec3f.classInitialized)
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
    /// The flag must be set before NativeDerivedClassInit, which throws otherwise, and SoNetBase's
    /// static constructor is forced to run first.
    /// </summary>
    static SoComposeVec3f()
    {
      SoComposeVec3f.classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      SoComposeVec3f.NativeDerivedClassInit();
    }

    
  }
}
