/*
 * Wraps a native SoEngine object with SoMFShort inputs x and y and a vector output, each behind a
 * getter that throws after disposal. The static constructor sets classInitialized, forces
 * SoNetBase's static constructor, then calls NativeDerivedClassInit. Both instance constructors
 * require the flag and dispose the object if construction fails.
 */
namespace IXLAVIK.Inventor.Engines
{
using IXLAVIK.Inventor.Fields;
using System;

  public partial class SoComposeVec2s : SoEngine
  {
    private SoEngineOutput m_vector;


    /// <summary>
    /// Becomes true only in the static constructor. Both NativeDerivedClassInit and the instance
    /// constructors throw while it is false.
    /// </summary>
    private static bool classInitialized;

    private SoMFShort m_x;

    private SoMFShort m_y;

    /// <summary>
    /// Every getter in this class throws ObjectDisposedException after disposal and otherwise
    /// returns its backing field.
    /// </summary>
    public SoMFShort x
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


    public SoMFShort y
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
      if (!SoComposeVec2s.classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      Module1.btag();
    }

    /// <summary>
    /// The base is always COPYFROM_NATIVE, and obj is stored as the handle ahead of
    /// InitializeManagedFields. If any step throws, flag is left false and the finally block calls
    /// Dispose(true).
    /// </summary>
    protected internal unsafe SoComposeVec2s(System.IntPtr obj, ConstructorCommand c)
      : base(ConstructorCommand.COPYFROM_NATIVE)
    {
      bool flag = false;
      try
      {
        if (!SoComposeVec2s.classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }

        IntPtr intPtr;
        global::SoComposeVec2s* nativeObject = (global::SoComposeVec2s*)obj.ToPointer();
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
    /// Hands c to the base after checking the static-init flag, without binding a handle.
    /// </summary>
    protected internal SoComposeVec2s(ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!SoComposeVec2s.classInitialized)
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
    /// The order is required: flag, then SoNetBase's static constructor, then the native init that
    /// checks the flag.
    /// </summary>
    static SoComposeVec2s()
    {
      SoComposeVec2s.classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      SoComposeVec2s.NativeDerivedClassInit();
    }

    
  }
}
