/*
 * Wraps a native units node, a transformation subclass with one enum field that selects the unit
 * of measure. Construction from a native pointer first goes through SoTransformation's command
 * constructor, which only checks its flag. It then stores the handle here and binds the units
 * field before the inherited ones.
 */
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;

namespace IXLAVIK.Inventor.Nodes
{
  public unsafe partial class SoUnits : SoTransformation
  {
    private static bool classInitialized;

    /// <summary>
    /// Null until InitializeManagedFields runs; the command-only constructor never binds it.
    /// </summary>
    private SoSFEnum<SoUnits.UnitsType> m_units;

    public SoSFEnum<SoUnits.UnitsType> units
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_units;
      }
    }

    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.crni();
    }

    protected internal unsafe SoUnits(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.ExternalObject)
    {
      bool succeeded = false;
      try
      {
        if (!classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        var nativeObject = (global::SoUnits*) obj.ToPointer();
        base.SetUnmanagedHandle(new IntPtr((void*) nativeObject), true);
        InitializeManagedFields();
        succeeded = true;
      }
      finally
      {
        if (!succeeded)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Hides rather than overrides the base method, so the pointer constructor here calls this
    /// version. Its base call reaches the implementation above SoTransformation, which declares
    /// none.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_units = new SoSFEnum<SoUnits.UnitsType>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "units")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    protected internal SoUnits(SoNetBase.ConstructorCommand c)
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

    static SoUnits()
    {
      // The flag is set first, because NativeDerivedClassInit throws while it is still false. The
      // SoNetBase static constructor is forced before the native hook runs.
      classInitialized = true;
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    public enum UnitsType
    {
      /// <summary>
      /// Values run consecutively from METERS = 0 to NAUTICAL_MILES = 13, so inserting a member
      /// shifts every later value.
      /// </summary>
      METERS = 0,
      CENTIMETERS = METERS + 1,
      MILLIMETERS = CENTIMETERS + 1,
      MICROMETERS = MILLIMETERS + 1,
      MICRONS = MICROMETERS + 1,
      NANOMETERS = MICRONS + 1,
      ANGSTROMS = NANOMETERS + 1,
      KILOMETERS = ANGSTROMS + 1,
      FEET = KILOMETERS + 1,
      INCHES = FEET + 1,
      POINTS = INCHES + 1,
      YARDS = POINTS + 1,
      MILES = YARDS + 1,
      NAUTICAL_MILES = MILES + 1,
    }
  }
}
