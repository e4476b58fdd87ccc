/*
 * Wraps a native SoEngine object with five inputs: translation, scaleFactor and center as
 * SoMFVec3f, and rotation and scaleOrientation as SoMFRotation. It also has one matrix output,
 * each exposed through a getter that throws after disposal. The static constructor sets
 * classInitialized, forces SoNetBase's static constructor, then calls NativeDerivedClassInit,
 * which requires the flag. Both instance constructors check the flag and call Dispose(true) if
 * construction fails before completing.
 */
namespace IXLAVIK.Inventor.Engines
{
using IXLAVIK.Inventor.Fields;
using System;

  public partial class SoComposeMatrix : SoEngine
  {
    private SoMFVec3f m_center;

    private SoEngineOutput m_matrix;


    /// <summary>
    /// Must be true before NativeDerivedClassInit runs and before any instance is built; only the
    /// static constructor sets it.
    /// </summary>
    private static bool classInitialized;

    private SoMFRotation m_scaleOrientation;

    private SoMFVec3f m_translation;

    private SoMFRotation m_rotation;

    private SoMFVec3f m_scaleFactor;

    /// <summary>
    /// Each getter in this class returns its backing field only while HasDispose is false, and
    /// otherwise throws ObjectDisposedException.
    /// </summary>
    public SoMFVec3f translation
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_translation;
      }
    }


    public SoMFRotation rotation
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


    public SoMFVec3f scaleFactor
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_scaleFactor;
      }
    }


    public SoMFRotation scaleOrientation
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_scaleOrientation;
      }
    }


    public SoMFVec3f center
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_center;
      }
    }


    public SoEngineOutput matrix
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_matrix;
      }
    }


    private static void NativeDerivedClassInit()
    {
      if (!SoComposeMatrix.classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      Module1.bsuc();
    }

    /// <summary>
    /// Always builds the base with COPYFROM_NATIVE, then records obj as the unmanaged handle before
    /// calling InitializeManagedFields, so field setup sees a valid handle. A throw at any step
    /// leaves flag false, and the finally block disposes the object.
    /// </summary>
    protected internal unsafe SoComposeMatrix(System.IntPtr obj, ConstructorCommand c)
      : base(ConstructorCommand.COPYFROM_NATIVE)
    {
      bool flag = false;
      try
      {
        if (!SoComposeMatrix.classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }

        IntPtr intPtr;
        global::SoComposeMatrix* nativeObject = (global::SoComposeMatrix*)obj.ToPointer();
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
    /// Only validates the static-init flag and forwards c to the base; it binds no handle itself.
    /// </summary>
    protected internal SoComposeMatrix(ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!SoComposeMatrix.classInitialized)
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
    /// The flag is set before the native init call because that call throws otherwise.
    /// RunClassConstructor guarantees SoNetBase is statically initialized first.
    /// </summary>
    static SoComposeMatrix()
    {
      SoComposeMatrix.classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      SoComposeMatrix.NativeDerivedClassInit();
    }
  }
}
