/*
 * Wraps a native SoEngine object with two SoMFFloat inputs, x and y, and one vector output, each
 * behind a getter that throws once disposed. The static constructor sets classInitialized, runs
 * SoNetBase's static constructor and then the native class init. Both instance constructors check
 * the flag and dispose the object when construction throws.
 */
namespace IXLAVIK.Inventor.Engines
{
using IXLAVIK.Inventor.Fields;
using System;

  public partial class SoComposeVec2f : SoEngine
  {
    private SoEngineOutput m_vector;


    /// <summary>
    /// Only the static constructor sets this flag. NativeDerivedClassInit and both instance
    /// constructors throw while it is false.
    /// </summary>
    private static bool classInitialized;

    private SoMFFloat m_x;

    private SoMFFloat m_y;

    /// <summary>
    /// Every getter in this class returns its field while HasDispose is false and throws
    /// ObjectDisposedException after disposal.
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
      if (!SoComposeVec2f.classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      Module1.bsxu();
    }

    /// <summary>
    /// Always calls the base with COPYFROM_NATIVE. obj is bound as the handle before
    /// InitializeManagedFields runs. A failure at any step leaves flag false, so the finally block
    /// disposes the object.
    /// </summary>
    protected internal unsafe SoComposeVec2f(System.IntPtr obj, ConstructorCommand c)
      : base(ConstructorCommand.COPYFROM_NATIVE)
    {
      bool flag = false;
      try
      {
        if (!SoComposeVec2f.classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }

        IntPtr intPtr;
        global::SoComposeVec2f* nativeObject = (global::SoComposeVec2f*)obj.ToPointer();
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
    /// Passes c to the base after only the static-init check; it sets no handle.
    /// </summary>
    protected internal SoComposeVec2f(ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!SoComposeVec2f.classInitialized)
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
    /// The flag is set before the native init call, which requires it, and SoNetBase's static
    /// constructor is forced to run in between.
    /// </summary>
    static SoComposeVec2f()
    {
      SoComposeVec2f.classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      SoComposeVec2f.NativeDerivedClassInit();
    }

    
  }
}
