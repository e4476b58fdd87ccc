/*
 * Wraps a native cube node and exposes its width, height and depth float fields through getters
 * that refuse to run after disposal. The public constructor creates the native object by class
 * name and adopts it, wrapping the three fields before the inherited ones. Static setup sets
 * classInitialized, forces SoNetBase's static constructor and then calls Module1.btvp.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;

  public partial class SoCube : IXLAVIK.Inventor.Nodes.SoShape
  {
    /// <summary>
    /// Set first in the static constructor; both constructors and NativeDerivedClassInit throw
    /// while it is false.
    /// </summary>
    private static bool classInitialized;
    private SoSFFloat m_depth;
    private SoSFFloat m_width;
    private SoSFFloat m_height;

    /// <summary>
    /// Only checks static initialization after passing c to the base, so this path leaves the m_
    /// fields null.
    /// </summary>
    protected internal SoCube(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoCube.classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        flag = true;
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    /// <summary>
    /// The base is built with NoCreation, obj becomes the handle, and then the fields are wrapped.
    /// A failure at any step disposes the wrapper in the finally block.
    /// </summary>
    protected internal unsafe SoCube(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.NoCreation)
    {
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoCube.classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        this.SetUnmanagedHandle(new IntPtr((void*) (global::SoCube*) obj.ToPointer()), true);
        this.InitializeManagedFields();
        flag = true;
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    /// <summary>
    /// Each member gets its own wrapper by native field name, so the order of these lines does not
    /// matter. The base call comes last.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_depth = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "depth")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_width = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "width")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_height = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "height")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates the native object by class name and adopts it through the IntPtr constructor.
    /// </summary>
    public unsafe SoCube() : this(new IntPtr(global::Module1.NewNativeObject("SoCube")), SoNetBase.ConstructorCommand.CreateInstance) { }

    private static void NativeDerivedClassInit()
    {
      if (!IXLAVIK.Inventor.Nodes.SoCube.classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.btvp();
    }

    /// <summary>
    /// The flag must be set before NativeDerivedClassInit, which checks it.
    /// </summary>
    static SoCube()
    {
      IXLAVIK.Inventor.Nodes.SoCube.classInitialized = true;
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      IXLAVIK.Inventor.Nodes.SoCube.NativeDerivedClassInit();
    }

    /// <summary>
    /// Like height and depth, this throws after disposal and otherwise returns the stored float
    /// field wrapper.
    /// </summary>
    public SoSFFloat width
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_width;
      }
    }

    public SoSFFloat height
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_height;
      }
    }

    public SoSFFloat depth
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_depth;
      }
    }
  }
}
