/*
 * Wraps a native pick-style node, exposing its method and style fields as enum-typed field
 * wrappers. The static constructor sets the initialization flag, forces SoNetBase's static
 * constructor, then runs a native per-class hook. Every constructor checks that flag first.
 * Pointer-based construction stores the native handle, then binds the field wrappers by name, and
 * disposes the half-built object if any step throws.
 */
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Errors;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Interaction;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Tools;
using IXLAVIK.Inventor.VisualElements;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Elements.SoMultipleValueElements;
using IXLAVIK.Inventor.Errors.SoReadErrors;

namespace IXLAVIK.Inventor.Nodes
{
  public unsafe partial class SoPickStyle : SoNode
  {
    private static bool classInitialized;

    /// <summary>
    /// Both wrappers are bound only in InitializeManagedFields, so they stay null for an instance
    /// built through the command-only constructor.
    /// </summary>
    private SoSFEnum<SoPickStyle.Methods> m_method;
    private SoSFEnum<SoPickStyle.Styles> m_style;

    public SoSFEnum<SoPickStyle.Styles> style
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_style;
      }
    }

    public SoSFEnum<SoPickStyle.Methods> method
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_method;
      }
    }

    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.chci();
    }

    protected internal SoPickStyle(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool succeeded = false;
      try
      {
        if (!classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        succeeded = true;
      }
      finally
      {
        if (!succeeded)
          base.Dispose(true);
      }
    }

    protected internal unsafe SoPickStyle(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.ExternalObject)
    {
      bool succeeded = false;
      try
      {
        if (!classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        var nativeObject = (global::SoPickStyle*) obj.ToPointer();
        // The handle must be stored before InitializeManagedFields runs, because every field
        // lookup reads UnmanagedHandle.
        base.SetUnmanagedHandle(new IntPtr((void*) nativeObject), true);
        InitializeManagedFields();
        succeeded = true;
      }
      finally
      {
        // Any exception above leaves succeeded false, so the partly built wrapper is disposed
        // before the exception propagates.
        if (!succeeded)
          base.Dispose(true);
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      // Each name is looked up on the native container and must match a native field exactly. This
      // class's fields are bound before the base class's.
      m_method = new SoSFEnum<SoPickStyle.Methods>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "method")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_style = new SoSFEnum<SoPickStyle.Styles>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "style")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates the native node by class name, then reuses the pointer constructor to wrap it and
    /// bind its fields.
    /// </summary>
    public unsafe SoPickStyle() : this(new IntPtr(global::Module1.NewNativeObject("SoPickStyle")), SoNetBase.ConstructorCommand.CreateInstance) { }

    static SoPickStyle()
    {
      classInitialized = true;
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    public enum Methods
    {
      AUTO = 0x00,
      GPU = AUTO + 1,
      CPU = GPU + 1,
    }

    public enum Styles
    {
      SHAPE = 0x0,
      BOUNDING_BOX = SHAPE + 1,
      UNPICKABLE = BOUNDING_BOX + 1,
    }
  }
}
