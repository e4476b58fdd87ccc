/*
 * Wraps a native SoEngine object with SoMFInt32 inputs x and y and one vector output, each reached
 * through a getter that throws after disposal. The static constructor sets classInitialized,
 * forces SoNetBase's static constructor and calls NativeDerivedClassInit. Each instance
 * constructor checks the flag and disposes the object if it throws part way.
 */
namespace IXLAVIK.Inventor.Engines
{
using IXLAVIK.Inventor.Fields;
using System;

  public partial class SoComposeVec2i32 : SoEngine
  {
    private SoEngineOutput m_vector;


    /// <summary>
    /// Set by the static constructor alone; NativeDerivedClassInit and the instance constructors
    /// throw until it is true.
    /// </summary>
    private static bool classInitialized;

    private SoMFInt32 m_x;

    private SoMFInt32 m_y;

    /// <summary>
    /// All getters in this class throw ObjectDisposedException once HasDispose is true, and
    /// otherwise return the backing field.
    /// </summary>
    public SoMFInt32 x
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


    public SoMFInt32 y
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
      if (!SoComposeVec2i32.classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      Module1.bsza();
    }

    /// <summary>
    /// Always constructs the base in COPYFROM_NATIVE mode and sets obj as the handle before
    /// InitializeManagedFields. If any of those steps throws, flag stays false and Dispose(true)
    /// runs from the finally block.
    /// </summary>
    protected internal unsafe SoComposeVec2i32(System.IntPtr obj, ConstructorCommand c)
      : base(ConstructorCommand.COPYFROM_NATIVE)
    {
      bool flag = false;
      try
      {
        if (!SoComposeVec2i32.classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }

        IntPtr intPtr;
        global::SoComposeVec2i32* nativeObject = (global::SoComposeVec2i32*)obj.ToPointer();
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
    /// Only the static-init check runs before c reaches the base; no handle is stored.
    /// </summary>
    protected internal SoComposeVec2i32(ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!SoComposeVec2i32.classInitialized)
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
    /// Setting the flag first lets NativeDerivedClassInit pass its check, and RunClassConstructor
    /// brings SoNetBase's static state up before that call.
    /// </summary>
    static SoComposeVec2i32()
    {
      SoComposeVec2i32.classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      SoComposeVec2i32.NativeDerivedClassInit();
    }

    
  }
}
