/*
 * Wraps a native SoEngine object with two SoMFBool inputs, an SoMFEnum operation selector typed by
 * Operations, and two SoEngineOutput members. Each is reached through a getter that throws once
 * the object is disposed. The static constructor marks the class initialized, forces SoNetBase's
 * static constructor, and then runs the native class init. Both instance constructors check that
 * flag and dispose the object if construction throws part way.
 */
using IXLAVIK.Inventor.Fields;
using System;

namespace IXLAVIK.Inventor.Engines
{
  public partial class SoBoolOperation : SoEngine
  {
    /// <summary>
    /// Members take implicit values 0 to 15 in declaration order, so CLEAR is 0 and A_NOT_EQUALS_B
    /// is 15. Inserting or reordering a member renumbers every member after it, which changes what
    /// the operation field holds for the same name.
    /// </summary>
    public enum Operations
    {
      CLEAR,
      SET,
      A,
      NOT_A,
      B,
      NOT_B,
      A_OR_B,
      NOT_A_OR_B,
      A_OR_NOT_B,
      NOT_A_OR_NOT_B,
      A_AND_B,
      NOT_A_AND_B,
      A_AND_NOT_B,
      NOT_A_AND_NOT_B,
      A_EQUALS_B,
      A_NOT_EQUALS_B
    }

    
    private SoEngineOutput m_output;

    private SoEngineOutput m_inverse;


    /// <summary>
    /// Set as the first step of the static constructor. NativeDerivedClassInit and both instance
    /// constructors throw while it is still false, so that assignment has to stay ahead of those
    /// calls.
    /// </summary>
    private static bool classInitialized;

    private SoMFBool m_a;

    private SoMFBool m_b;

    private SoMFEnum<SoBoolOperation.Operations> m_operation;

    /// <summary>
    /// Every getter in this class returns its backing field only while HasDispose is false and
    /// throws ObjectDisposedException after disposal.
    /// </summary>
    public SoMFBool a
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_a;
      }
    }


    public SoMFBool b
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_b;
      }
    }


    public SoMFEnum<SoBoolOperation.Operations> operation
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_operation;
      }
    }


    public SoEngineOutput output
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_output;
      }
    }


    public SoEngineOutput inverse
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_inverse;
      }
    }


    private static void NativeDerivedClassInit()
    {
      if (!SoBoolOperation.classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      Module1.brdj();
    }

    /// <summary>
    /// The base is always built in COPYFROM_NATIVE mode, then obj becomes the unmanaged handle
    /// before InitializeManagedFields runs. If any step throws, flag stays false and the finally
    /// block calls Dispose(true) before the exception leaves the constructor.
    /// </summary>
    protected internal unsafe SoBoolOperation(System.IntPtr obj, ConstructorCommand c)
      : base(ConstructorCommand.COPYFROM_NATIVE)
    {
      bool flag = false;
      try
      {
        if (!SoBoolOperation.classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }

        IntPtr intPtr;
        global::SoBoolOperation* nativeObject = (global::SoBoolOperation*)obj.ToPointer();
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
    /// Passes c straight to the base and only checks the static-init flag; no handle is set here.
    /// </summary>
    protected internal SoBoolOperation(ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!SoBoolOperation.classInitialized)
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

    static SoBoolOperation()
    {
      SoBoolOperation.classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      SoBoolOperation.NativeDerivedClassInit();
    }

    
  }
}
