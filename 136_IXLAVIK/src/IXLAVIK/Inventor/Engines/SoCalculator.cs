namespace IXLAVIK.Inventor.Engines
{
using IXLAVIK.Inventor.Fields;
using System;

  public partial class SoCalculator : SoEngine
  {
    private SoMFString m_expression;

    private SoEngineOutput m_oa;

    private SoEngineOutput m_ob;

    private SoMFVec3f m_F;

    private SoMFVec3f m_G;

    private SoMFVec3f m_H;

    private SoEngineOutput m_oc;

    private SoEngineOutput m_oC;

    private SoEngineOutput m_oD;


    /// <summary>
    /// Guards against creating instances before the static constructor has finished native class
    /// registration.
    /// </summary>
    private static bool classInitialized;

    private SoEngineOutput m_od;

    private SoEngineOutput m_oA;

    private SoEngineOutput m_oB;

    private SoMFFloat m_d;

    private SoMFFloat m_e;

    private SoMFFloat m_f;

    private SoMFFloat m_a;

    private SoMFFloat m_b;

    private SoMFFloat m_c;

    private SoMFFloat m_g;

    private SoMFVec3f m_C;

    private SoMFVec3f m_D;

    private SoMFVec3f m_E;

    private SoMFFloat m_h;

    private SoMFVec3f m_A;

    private SoMFVec3f m_B;

    /// <summary>
    /// The a to h inputs hold float values and A to H hold vectors; all share the same disposal
    /// check.
    /// </summary>
    public SoMFFloat a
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


    public SoMFFloat b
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


    public SoMFFloat c
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_c;
      }
    }


    public SoMFFloat d
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_d;
      }
    }


    public SoMFFloat e
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_e;
      }
    }


    public SoMFFloat f
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_f;
      }
    }


    public SoMFFloat g
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_g;
      }
    }


    public SoMFFloat h
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_h;
      }
    }


    public SoMFVec3f A
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_A;
      }
    }


    public SoMFVec3f B
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_B;
      }
    }


    public SoMFVec3f C
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_C;
      }
    }


    public SoMFVec3f D
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_D;
      }
    }


    public SoMFVec3f E
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_E;
      }
    }


    public SoMFVec3f F
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_F;
      }
    }


    public SoMFVec3f G
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_G;
      }
    }


    public SoMFVec3f H
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_H;
      }
    }


    /// <summary>
    /// Holds the expression text that defines how the inputs map to the oa to oD outputs.
    /// </summary>
    public SoMFString expression
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_expression;
      }
    }


    /// <summary>
    /// Outputs are returned as stored; reading any of them after disposal throws.
    /// </summary>
    public SoEngineOutput oa
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_oa;
      }
    }


    public SoEngineOutput ob
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_ob;
      }
    }


    public SoEngineOutput oc
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_oc;
      }
    }


    public SoEngineOutput od
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_od;
      }
    }


    public SoEngineOutput oA
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_oA;
      }
    }


    public SoEngineOutput oB
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_oB;
      }
    }


    public SoEngineOutput oC
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_oC;
      }
    }


    public SoEngineOutput oD
    {
      get
      {
        if (base.HasDispose)
        {
          throw new ObjectDisposedException("Object already disposed.");
        }

        return this.m_oD;
      }
    }


    /// <summary>
    /// Throws if reached before the static constructor has set classInitialized; the native class
    /// is registered only after that.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
      if (!SoCalculator.classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      Module1.brop();
    }

    /// <summary>
    /// Adopts a native engine pointer; on any failure the wrapper disposes itself, so no
    /// half-initialized object survives.
    /// </summary>
    protected internal unsafe SoCalculator(System.IntPtr obj, ConstructorCommand c)
      : base(ConstructorCommand.COPYFROM_NATIVE)
    {
      bool flag = false;
      try
      {
        if (!SoCalculator.classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }

        IntPtr intPtr;
        global::SoCalculator* nativeObject = (global::SoCalculator*)obj.ToPointer();
        intPtr = new IntPtr(nativeObject);
        // InitializeManagedFields needs the handle, so these two calls must stay in this order.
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
    /// Leaves native binding to the base constructor; only the initialization guard runs here.
    /// </summary>
    protected internal SoCalculator(ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!SoCalculator.classInitialized)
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
    /// The flag is set before NativeDerivedClassInit, which checks it; SoNetBase must be
    /// initialized before the native registration.
    /// </summary>
    static SoCalculator()
    {
      SoCalculator.classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      SoCalculator.NativeDerivedClassInit();
    }

    
  }
}
