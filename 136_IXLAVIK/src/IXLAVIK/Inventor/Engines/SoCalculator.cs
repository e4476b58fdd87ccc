/*
 * Wraps a native SoEngine object and exposes sixteen single-letter inputs: eight SoMFFloat named a
 * to h and eight SoMFVec3f named A to H. It also exposes a SoMFString expression and eight
 * SoEngineOutput results, each behind a getter that throws after disposal. The public constructor
 * passes the pointer from Module1.NewNativeObject("SoCalculator") to the pointer constructor. That
 * constructor stores the handle and calls InitializeManagedFields, which builds one managed
 * wrapper per native field or output. The static constructor runs before any of this: it sets
 * classInitialized, forces SoNetBase's static constructor and performs the native class init, and
 * every instance constructor checks that flag.
 */
namespace IXLAVIK.Inventor.Engines
{
using IXLAVIK.Inventor.Fields;
using System;

  public partial class SoCalculator : SoEngine
  {
    /// <summary>
    /// Each backing field is assigned by InitializeManagedFields from the native field or output
    /// whose name is the field name without the m_ prefix; for example, m_oC comes from "oC".
    /// </summary>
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
    /// Becomes true at the start of the static constructor. NativeDerivedClassInit throws if it is
    /// false, so the assignment must precede that call; the instance constructors repeat the check.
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
    /// Every getter in this class follows one pattern: it returns the backing field while
    /// HasDispose is false and throws ObjectDisposedException once the object is disposed. The
    /// returned wrapper instance is the same on each call.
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
    /// The output getters follow the same disposal check as the inputs; oa to od and oA to oD are
    /// eight separate outputs whose names differ only by letter case.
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
    /// Called only from the static constructor, after classInitialized has been set, so the check
    /// here passes on that path. It then makes the Module1.brop call.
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
    /// Always builds the base in COPYFROM_NATIVE mode. It stores obj as the unmanaged handle and
    /// then calls this class's InitializeManagedFields, which reads that handle. Swapping those two
    /// steps would make every addField or addOutput call receive the handle before it is set. If
    /// anything throws, flag stays false and Dispose(true) runs in the finally block.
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
        // Casting to the native type and back to IntPtr keeps the same address; the pointer is
        // stored unchanged.
        global::SoCalculator* nativeObject = (global::SoCalculator*)obj.ToPointer();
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
    /// Only checks classInitialized and hands c to the base. Unlike the pointer constructor, it
    /// sets no handle here and does not call InitializeManagedFields.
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
    /// The order matters: the flag is set first, because NativeDerivedClassInit throws without it.
    /// RunClassConstructor ensures SoNetBase's static constructor has finished before the native
    /// class init is called.
    /// </summary>
    static SoCalculator()
    {
      SoCalculator.classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      SoCalculator.NativeDerivedClassInit();
    }

    


      /// <summary>
      /// Declared with new, so it hides the base method rather than overriding it; the pointer
      /// constructor binds to this version. Each line reads UnmanagedHandle, so the handle must
      /// already be set. Inputs are obtained through SoFieldContainer_addField and outputs through
      /// SoEngine_addOutput, each keyed by a name string. Each returned pointer is wrapped with
      /// CreateFromInstance. The base version runs last, after all 25 wrappers exist.
      /// </summary>
      protected new unsafe void InitializeManagedFields()
      {
          // For example, the pointer returned for "expression" becomes the SoMFString held in
          // m_expression, and the expression getter hands back that instance.
          m_expression = new SoMFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "expression")), ConstructorCommand.CreateFromInstance);
          // Pairs such as "oc" and "oC", "d" and "D", or "a" and "A" differ only by case. Each
          // string must keep the exact case of its backing field's suffix, or two members would be
          // wired to the same native entry.
          m_oa = new SoEngineOutput(new IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "oa")), ConstructorCommand.CreateFromInstance);
          m_ob = new SoEngineOutput(new IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "ob")), ConstructorCommand.CreateFromInstance);
          m_F = new SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "F")), ConstructorCommand.CreateFromInstance);
          m_G = new SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "G")), ConstructorCommand.CreateFromInstance);
          m_H = new SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "H")), ConstructorCommand.CreateFromInstance);
          m_oc = new SoEngineOutput(new IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "oc")), ConstructorCommand.CreateFromInstance);
          m_oC = new SoEngineOutput(new IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "oC")), ConstructorCommand.CreateFromInstance);
          m_oD = new SoEngineOutput(new IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "oD")), ConstructorCommand.CreateFromInstance);
          m_od = new SoEngineOutput(new IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "od")), ConstructorCommand.CreateFromInstance);
          m_oA = new SoEngineOutput(new IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "oA")), ConstructorCommand.CreateFromInstance);
          m_oB = new SoEngineOutput(new IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "oB")), ConstructorCommand.CreateFromInstance);
          m_d = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "d")), ConstructorCommand.CreateFromInstance);
          m_e = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "e")), ConstructorCommand.CreateFromInstance);
          m_f = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "f")), ConstructorCommand.CreateFromInstance);
          m_a = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "a")), ConstructorCommand.CreateFromInstance);
          m_b = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "b")), ConstructorCommand.CreateFromInstance);
          m_c = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "c")), ConstructorCommand.CreateFromInstance);
          m_g = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "g")), ConstructorCommand.CreateFromInstance);
          m_C = new SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "C")), ConstructorCommand.CreateFromInstance);
          m_D = new SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "D")), ConstructorCommand.CreateFromInstance);
          m_E = new SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "E")), ConstructorCommand.CreateFromInstance);
          m_h = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "h")), ConstructorCommand.CreateFromInstance);
          m_A = new SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "A")), ConstructorCommand.CreateFromInstance);
          m_B = new SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "B")), ConstructorCommand.CreateFromInstance);
          // Runs after this class's wrappers are built, so any base work happens once every
          // derived field is already assigned.
          base.InitializeManagedFields();
      }

      /// <summary>
      /// The native object is created before any managed check runs. Its pointer then goes through
      /// the pointer constructor, which performs the handle binding, field setup and failure
      /// disposal.
      /// </summary>
      public unsafe SoCalculator() : this(new System.IntPtr(global::Module1.NewNativeObject("SoCalculator")), ConstructorCommand.CreateInstance) { }
  }
}
