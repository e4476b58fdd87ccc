/*
 * Wraps a native cone node, exposing height, bottomRadius and a parts bitmask as fields, and lets
 * callers add, remove or test parts through native calls. The public constructor creates the
 * native object by class name and hands it to the IntPtr constructor, which adopts the pointer and
 * wraps the three fields before the inherited ones. Static setup sets classInitialized, runs
 * SoNetBase's static constructor and calls Module1.btkg.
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

  public partial class SoCone : IXLAVIK.Inventor.Nodes.SoShape
  {
    /// <summary>
    /// Used to select which parts of the cone to draw or test for picking
    /// </summary>
    /// Bit masks
    [Flags]
    public enum PartType
    {
      /// <summary>
      /// Bit flags: SIDES is 1 and BOTTOM is 2, so ALL is 1 | 2 = 3 and selects both parts.
      /// </summary>
      SIDES = 1,
      BOTTOM = 2,
      ALL = SIDES | BOTTOM,
    };

    /// <summary>
    /// Checked by both constructors and NativeDerivedClassInit; the static constructor sets it
    /// before anything else.
    /// </summary>
    private static bool classInitialized;
    private SoSFFloat m_height;
    private SoSFBitMask<SoCone.PartType> m_parts;
    private SoSFFloat m_bottomRadius;

    /// <summary>
    /// Passes c to the base and only checks static initialization, so the field wrappers are not
    /// created on this path.
    /// </summary>
    protected internal SoCone(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoCone.classInitialized)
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
    /// The base gets NoCreation, obj becomes the handle, and only then are the fields wrapped,
    /// since that step reads UnmanagedHandle. If any step throws, the finally block disposes the
    /// wrapper.
    /// </summary>
    protected internal unsafe SoCone(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.NoCreation)
    {
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoCone.classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        this.SetUnmanagedHandle(new IntPtr((void*) (global::SoCone*) obj.ToPointer()), true);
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
    /// Wraps height, parts and bottomRadius by their native names, then chains to the base version
    /// for inherited fields.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_height = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "height")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_parts = new SoSFBitMask<SoCone.PartType>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "parts")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_bottomRadius = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bottomRadius")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Module1.NewNativeObject creates the native object from the class name, and its pointer is
    /// adopted by the IntPtr constructor with CreateInstance.
    /// </summary>
    public unsafe SoCone() : this(new IntPtr(global::Module1.NewNativeObject("SoCone")), SoNetBase.ConstructorCommand.CreateInstance) { }

    private static void NativeDerivedClassInit()
    {
      if (!IXLAVIK.Inventor.Nodes.SoCone.classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.btkg();
    }

    static SoCone()
    {
      IXLAVIK.Inventor.Nodes.SoCone.classInitialized = true;
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      IXLAVIK.Inventor.Nodes.SoCone.NativeDerivedClassInit();
    }

    /// <summary>
    /// The managed mask is cast to the native part type by value, so combined flags such as ALL (3)
    /// pass through unchanged.
    /// </summary>
    public unsafe void AddPart(SoCone.PartType part)
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      global::Module1.cvru((global::SoCone*) unmanagedHandle.ToPointer(), (global::SoCone.Part) part);
      GC.KeepAlive((object) this);
    }

    public unsafe void RemovePart(SoCone.PartType part)
    {
      IntPtr unmanagedHandle = this.UnmanagedHandle;
      global::Module1.cvrv((global::SoCone*) unmanagedHandle.ToPointer(), (global::SoCone.Part) part);
      GC.KeepAlive((object) this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool HasPart(SoCone.PartType part)
    {
      // A nonzero native result means true. The wrapper is kept alive until the call returns.
      bool flag = global::Module1.cvrw((global::SoCone*) this.UnmanagedHandle.ToPointer(), (global::SoCone.Part) part) != 0;
      GC.KeepAlive((object) this);
      return flag;
    }

    /// <summary>
    /// Throws once disposed; otherwise returns the bitmask wrapper built in
    /// InitializeManagedFields.
    /// </summary>
    public SoSFBitMask<SoCone.PartType> parts
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_parts;
      }
    }

    public SoSFFloat bottomRadius
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_bottomRadius;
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
