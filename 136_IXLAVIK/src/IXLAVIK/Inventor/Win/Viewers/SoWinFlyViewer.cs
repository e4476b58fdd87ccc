namespace IXLAVIK.Inventor.Win.Viewers {


using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

using System;





using IXLAVIK.Inventor.Fields;


using System.Windows.Forms;
using IXLAVIK.Inventor.Win;




  /// <summary>
  /// Fly viewer; every public constructor builds a BROWSER type viewer, varying only parent, name,
  /// build-inside flag and build flags.
  /// </summary>
  [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1509:OpeningBracesMustNotBePrecededByBlankLine", Justification = "Prevents Sonarqube rule: S2223."), SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "This warning is fixed in the documentation CS.")]public class SoWinFlyViewer:SoWinConstrainedViewer {
    /// <summary>
    /// Constructor. If parent is 0, creates a toplevel popup window. If name is 0,
    /// the viewer will be named SoWinFlyViewer (useful in debugging).
    /// </summary>
    public SoWinFlyViewer(System.Windows.Forms.Control parent, System.String name):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      // If CommonConstructor or field setup throws, the finally block disposes the partial viewer
      // so its native side does not leak.
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        // Defaults: built inside the parent, with every build flag set, as a browser viewer.
        CommonConstructor(parent, name, true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);

        // Must follow CommonConstructor, because the field wrappers bind to the native viewer it
        // creates.
        InitializeManagedFields();
        success = true;
      } finally {
        if (!success) {
          Dispose(true);
        }
      }
    }

    /// <summary>
    /// Constructor. If parent is 0, creates a toplevel popup window. If name is 0,
    /// the viewer will be named SoWinFlyViewer (useful in debugging).
    /// </summary>
    public SoWinFlyViewer(System.Windows.Forms.Control parent):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        // A null name leaves the native default name in place.
        CommonConstructor(parent, null, true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);

        InitializeManagedFields();
        success = true;
      } finally {
        if (!success) {
          Dispose(true);
        }
      }
    }

    /// <summary>
    /// Constructor. If parent is 0, creates a toplevel popup window. If name is 0,
    /// the viewer will be named SoWinFlyViewer (useful in debugging).
    /// </summary>
    public SoWinFlyViewer(System.Windows.Forms.Control parent, System.String name, [MarshalAs(UnmanagedType.U1)] System.Boolean buildInsideParent, SoWinFullViewer.BuildFlags flag):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        // Only this overload lets the caller choose the build flags; the rest pass BUILD_ALL.
        CommonConstructor(parent, name, buildInsideParent, flag, SoWinViewer.Types.BROWSER);

        InitializeManagedFields();
        success = true;
      } finally {
        if (!success) {
          Dispose(true);
        }
      }
    }

    /// <summary>
    /// Constructor. If parent is 0, creates a toplevel popup window. If name is 0,
    /// the viewer will be named SoWinFlyViewer (useful in debugging).
    /// </summary>
    public SoWinFlyViewer(System.Windows.Forms.Control parent, System.String name, [MarshalAs(UnmanagedType.U1)] System.Boolean buildInsideParent):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        // Build flags default to BUILD_ALL whenever the caller does not give them.
        CommonConstructor(parent, name, buildInsideParent, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);

        InitializeManagedFields();
        success = true;
      } finally {
        if (!success) {
          Dispose(true);
        }
      }
    }

    /// <summary>
    /// Constructor. If parent is 0, creates a toplevel popup window. If name is 0,
    /// the viewer will be named SoWinFlyViewer (useful in debugging).
    /// </summary>
    public SoWinFlyViewer():base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        // Null parent and name give a top level popup with the default name.
        CommonConstructor(null, null, true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);

        InitializeManagedFields();
        success = true;
      } finally {
        if (!success) {
          Dispose(true);
        }
      }
    }

    /// <summary>
    /// Needed for interaction between .Net and Ixlavik 7.1 Objects and for backwards compatibility.
    /// </summary>
    protected internal SoWinFlyViewer(SoNetBase.ConstructorCommand c):base(c)
    {
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }
        success = true;
      } finally {
        if (!success) {
          Dispose(true);
        }
      }
    }

    /// <summary>
    /// Necessary for backward compatibility with IXLAVIK.NET 8.4,
    /// but It's recommended to considerer this constructor as internal use.
    /// </summary>
    protected unsafe internal SoWinFlyViewer(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        {
          global::SoWinFlyViewer* cPtr = (global::SoWinFlyViewer*)obj.ToPointer();
          // Wraps an existing native viewer and creates none.
          this.SetUnmanagedHandle(new System.IntPtr(cPtr));
          this.InitializeManagedFields();
        }

        success = true;
      } finally {
        if (!success) {
          Dispose(true);
        }
      }
    }
    static SoWinFlyViewer() {
      classInitialized = true;
      // Base statics must be ready before the native module check.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      InventorWinModulePrivateInitializer.CheckInit();
    }
    private static bool classInitialized;

    /// <summary>
    /// Passed to native code unchecked; no range check is done on the managed side.
    /// </summary>
    public unsafe void SetMinSpeed(System.Single speed)
    {
      NativeMethods.SoWinFlyViewer_setMinSpeed((global::SoWinFlyViewer*)UnmanagedHandle.ToPointer(), speed);
    }

    /// <summary>
    /// Sent to native code as given; the managed side checks neither sign nor zero.
    /// </summary>
    public unsafe void SetSpeedMultiplier(System.Single speedInc)
    {
      NativeMethods.SoWinFlyViewer_setSpeedMultiplier((global::SoWinFlyViewer*)UnmanagedHandle.ToPointer(), speedInc);
    }

    /// <summary>
    /// Reads the value back from native code; no managed copy is kept.
    /// </summary>
    public unsafe float GetMinSpeed()
    {
      float cpp_return_value;
cpp_return_value = NativeMethods.SoWinFlyViewer_getMinSpeed((global::SoWinFlyViewer*)UnmanagedHandle.ToPointer());
      return cpp_return_value;
    }

    /// <summary>
    /// Reads the current native value each call; nothing is cached.
    /// </summary>
    public unsafe float GetSpeedMultiplier()
    {
      float cpp_return_value;
cpp_return_value = NativeMethods.SoWinFlyViewer_getSpeedMultiplier((global::SoWinFlyViewer*)UnmanagedHandle.ToPointer());
      return cpp_return_value;
    }
  }
}
