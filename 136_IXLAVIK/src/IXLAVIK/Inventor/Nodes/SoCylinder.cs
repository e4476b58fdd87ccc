/*
 * Wraps a native cylinder node, exposing height, radius and a parts bitmask as fields, and lets
 * callers add, remove or test parts through native calls. The public constructor creates the
 * native object by class name and adopts it through the IntPtr constructor, which wraps the fields
 * before the inherited ones. Static setup sets classInitialized, runs SoNetBase's static
 * constructor and calls Module1.btzb. Both constructors check the flag and dispose the wrapper on
 * failure.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;

  public partial class SoCylinder : IXLAVIK.Inventor.Nodes.SoShape
  {
    /// <summary>
    /// Used to select which parts of the Cylinder to draw or test for picking
    /// </summary>
    /// Bit masks
    [Flags]
    public enum PartType
    {
      /// <summary>
      /// Bit flags: SIDES is 1, TOP is 2 and BOTTOM is 4, so ALL is 7. TOP | BOTTOM gives 6, which
      /// selects both caps without the sides.
      /// </summary>
      SIDES = 1,
      TOP = 2,
      BOTTOM = 4,
      ALL = SIDES | TOP | BOTTOM,
    };

    /// <summary>
    /// Set first in the static constructor and checked by both constructors and
    /// NativeDerivedClassInit.
    /// </summary>
    private static bool classInitialized;
    private SoSFFloat m_height;
    private SoSFBitMask<SoCylinder.PartType> m_parts;
    private SoSFFloat m_radius;

    /// <summary>
    /// Passes c to the base and only verifies static initialization, so no field wrappers are
    /// created here.
    /// </summary>
    protected internal SoCylinder(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoCylinder.classInitialized)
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
    /// Adopts obj as the handle after building the base with NoCreation, then wraps the fields. Any
    /// exception before flag is set disposes the wrapper.
    /// </summary>
    protected internal unsafe SoCylinder(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.NoCreation)
    {
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoCylinder.classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        this.SetUnmanagedHandle(new IntPtr((void*) (global::SoCylinder*) obj.ToPointer()), true);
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
    /// Wraps height, parts and radius by native name, then chains to the base version.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_height = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "height")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_parts = new SoSFBitMask<SoCylinder.PartType>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "parts")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_radius = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radius")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Module1.NewNativeObject builds the native cylinder, and the IntPtr constructor adopts it
    /// with CreateInstance.
    /// </summary>
    public unsafe SoCylinder() : this(new IntPtr(global::Module1.NewNativeObject("SoCylinder")), SoNetBase.ConstructorCommand.CreateInstance) { }

    private static void NativeDerivedClassInit()
    {
      if (!IXLAVIK.Inventor.Nodes.SoCylinder.classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.btzb();
    }

    /// <summary>
    /// The flag is set before NativeDerivedClassInit, whose check would otherwise throw.
    /// </summary>
    static SoCylinder()
    {
      IXLAVIK.Inventor.Nodes.SoCylinder.classInitialized = true;
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      IXLAVIK.Inventor.Nodes.SoCylinder.NativeDerivedClassInit();
    }

    /// <summary>
    /// The mask is cast by value to the native part type, so a combined mask such as 6 reaches
    /// Module1.cvvi unchanged.
    /// </summary>
    public unsafe void AddPart(SoCylinder.PartType part)
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      global::Module1.cvvi((global::SoCylinder*) unmanagedHandle.ToPointer(), (global::SoCylinder.Part) part);
      GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Passes the mask to Module1.cvvj in the same way as AddPart, keeping the wrapper alive until
    /// the call returns.
    /// </summary>
    public unsafe void RemovePart(SoCylinder.PartType part)
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      global::Module1.cvvj((global::SoCylinder*) unmanagedHandle.ToPointer(), (global::SoCylinder.Part) part);
      GC.KeepAlive((object) this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool HasPart(SoCylinder.PartType part)
    {
      // A nonzero native result from Module1.cvvk means true.
      bool flag = global::Module1.cvvk((global::SoCylinder*) this.UnmanagedHandle.ToPointer(), (global::SoCylinder.Part) part) != 0;
      GC.KeepAlive((object) this);
      return flag;
    }

    /// <summary>
    /// Like radius and height, this throws after disposal and otherwise returns the stored wrapper.
    /// </summary>
    public SoSFBitMask<SoCylinder.PartType> parts
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_parts;
      }
    }

    public SoSFFloat radius
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_radius;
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
  }
}
