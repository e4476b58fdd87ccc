/*
 * Wraps a native SoEngine object with an SoMFVec3f axis input, an SoMFFloat angle input and one
 * rotation output, each behind a getter that throws after disposal. The static constructor sets
 * classInitialized, forces SoNetBase's static constructor and calls NativeDerivedClassInit. Both
 * instance constructors require that flag and dispose the object if they fail part way.
 */
namespace IXLAVIK.Inventor.Engines
{
using IXLAVIK.Inventor.Fields;
using System;

  public partial class SoComposeRotation : SoEngine
  {
    private SoEngineOutput m_rotation;


    /// <summary>
    /// Set only by the static constructor. NativeDerivedClassInit and the instance constructors
    /// throw while it is false.
    /// </summary>
    private static bool classInitialized;

    private SoMFVec3f m_axis;

    private SoMFFloat m_angle;

    /// <summary>
    /// Every getter in this class throws ObjectDisposedException once HasDispose is true, and
    /// otherwise returns its backing field.
    /// </summary>
    public SoMFVec3f axis
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_axis;
      }
    }


    public SoMFFloat angle
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_angle;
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
      if (!SoComposeRotation.classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      Module1.bsvi();
    }

    /// <summary>
    /// Always builds the base in COPYFROM_NATIVE mode and stores obj as the handle before
    /// InitializeManagedFields runs. On any exception, flag is still false and the finally block
    /// disposes the object.
    /// </summary>
    protected internal unsafe SoComposeRotation(System.IntPtr obj, ConstructorCommand c)
      : base(ConstructorCommand.COPYFROM_NATIVE)
    {
      bool flag = false;
      try
      {
        if (!SoComposeRotation.classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }

        IntPtr intPtr;
        global::SoComposeRotation* nativeObject = (global::SoComposeRotation*)obj.ToPointer();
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
    /// Checks the static-init flag and passes c to the base without binding a handle.
    /// </summary>
    protected internal SoComposeRotation(ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!SoComposeRotation.classInitialized)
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
    /// Flag first, then SoNetBase's static constructor, then the native init, which would throw if
    /// the flag were unset.
    /// </summary>
    static SoComposeRotation()
    {
      SoComposeRotation.classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      SoComposeRotation.NativeDerivedClassInit();
    }
  }
}
