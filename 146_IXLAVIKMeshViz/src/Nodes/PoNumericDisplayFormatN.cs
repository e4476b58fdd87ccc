/*
 * Wraps a native numeric display format node with three fields: formatType, typed by the
 * FormatTypes enum, plus numDecimal and tenPower as short values. The public constructor creates
 * the native object by class name and hands its pointer to the protected constructor. That
 * constructor records the handle and binds the three field wrappers by name before letting PoNode
 * bind its own. The static constructor must complete before any instance constructor, and each
 * getter fails with ObjectDisposedException after disposal.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.SensorsAndSystem;
using IXLAVIK.MeshViz.Fields;
using IXLAVIK.MeshViz.Nodes;
using static System.Console;

  /**
  * Abstract base class from which <c>PoNumericTextFormat</c> and <c>PoNumericLabelFormat</c> nodes are derived. For details refer to these classes.
  */
  public partial class PoNumericDisplayFormat : PoNode
  {
    public enum FormatTypes : int
    {
      /// Automatic format.
      AUTO_FORMAT = 0,
      /// Floating point with a fixed number of decimals.
      FLOAT_FORMAT = 1,
      /// Integer format.
      INTEGER_FORMAT = 2,
      /// Percentage format.
      PERCENT = 3,
    }

    /// <summary>
    /// The enum values are the integers 0 to 3 in declaration order; for example, INTEGER_FORMAT is
    /// 2 and PERCENT is 3.
    /// </summary>
    public SoSFEnum<FormatTypes> formatType
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_formatType;
      }
    }

    public SoSFShort numDecimal
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_numDecimal;
      }
    }

    public SoSFShort tenPower
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_tenPower;
      }
    }
    static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new System.Exception("Unexpected behavior of static constructors.");
      IXLAVIK_MeshVizNET.Global.pgr();
    }

    /// <summary>
    /// Passes CreateInstance, which the pointer constructor receives as c but does not forward;
    /// that constructor always gives its base Disable.
    /// </summary>
    public unsafe PoNumericDisplayFormat() : this(new System.IntPtr(global::Module1.NewNativeObject("PoNumericDisplayFormat")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// Sets i only after the handle is stored and all three field wrappers exist. On any earlier
    /// throw, finally calls Dispose(true) and the exception still propagates.
    /// </summary>
    protected internal unsafe PoNumericDisplayFormat(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoNumericDisplayFormat* ptr = (global::PoNumericDisplayFormat*)obj.ToPointer();
        System.IntPtr _cInstance = new System.IntPtr((void*)ptr);
        SetUnmanagedHandle(_cInstance, true);
        InitializeManagedFields();
        i = true;
      }
      finally
      {
        if (!i)
          Dispose(true);
      }
    }

    /// <summary>
    /// Hides PoNode's method with new, so the base constructor cannot reach it. Only this class's
    /// pointer constructor calls it, and it finishes by calling the base version.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_tenPower = new SoSFShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tenPower")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_formatType = new SoSFEnum<FormatTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "formatType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_numDecimal = new SoSFShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numDecimal")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    protected internal PoNumericDisplayFormat(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        i = true;
      }
      finally
      {
        if (!i)
          Dispose(true);
      }
    }

    static PoNumericDisplayFormat()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;
    private SoSFShort m_tenPower;
    private SoSFEnum<FormatTypes> m_formatType;
    private SoSFShort m_numDecimal;
  }
}
