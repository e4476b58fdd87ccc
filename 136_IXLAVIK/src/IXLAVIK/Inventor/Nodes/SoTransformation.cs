/*
 * Wraps a native transformation node that adds no fields of its own and serves as the managed base
 * of SoUnits. Its static constructor sets the initialization flag, forces SoNetBase's static
 * constructor and runs a native class hook. Both instance constructors throw if the flag is unset.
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
  public unsafe class SoTransformation : SoNode
  {
    private static bool classInitialized;

    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.cqwm();
    }

    protected internal unsafe SoTransformation(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.ExternalObject)
    {
      bool succeeded = false;
      try
      {
        if (!classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        var nativeObject = (global::SoTransformation*) obj.ToPointer();
        base.SetUnmanagedHandle(new IntPtr((void*) nativeObject), true);
        // This class has no fields of its own, so only inherited fields are bound, once the handle
        // is stored and the lookups have a native object to read.
        base.InitializeManagedFields();
        succeeded = true;
      }
      finally
      {
        if (!succeeded)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// SoUnits chains here with ExternalObject, so this path only checks the flag and leaves
    /// storing the native handle to the derived constructor.
    /// </summary>
    protected internal SoTransformation(SoNetBase.ConstructorCommand c)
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

    static SoTransformation()
    {
      classInitialized = true;
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
  }
}
