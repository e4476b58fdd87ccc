namespace IXLAVIK.Inventor.Win.Viewers {
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

using System;




using System.Windows.Forms;
using IXLAVIK.Inventor.Win;




  /// <summary>
  /// Walk viewer; like the fly viewer, every public constructor builds a BROWSER type viewer and
  /// only the inputs vary.
  /// </summary>
  [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1509:OpeningBracesMustNotBePrecededByBlankLine", Justification = "Prevents Sonarqube rule: S2223."), SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "This warning is fixed in the documentation CS.")]public class SoWinWalkViewer:SoWinConstrainedViewer {
    /// <summary>
    /// Constructor. If parent is 0, creates a toplevel popup window. If name is 0,
    /// the viewer will be named SoWinWalkViewer (useful in debugging).
    /// </summary>
    public SoWinWalkViewer(System.Windows.Forms.Control parent, System.String name, [MarshalAs(UnmanagedType.U1)] System.Boolean buildInsideParent):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      // The finally block disposes the viewer if construction fails partway, releasing anything
      // native already made.
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        // The caller chooses whether the viewer is built inside the parent; build flags default to
        // BUILD_ALL.
        CommonConstructor(parent, name, buildInsideParent, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);

        // Field wrappers need the native viewer that CommonConstructor has just made.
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
    /// the viewer will be named SoWinWalkViewer (useful in debugging).
    /// </summary>
    public SoWinWalkViewer(System.Windows.Forms.Control parent, System.String name, [MarshalAs(UnmanagedType.U1)] System.Boolean buildInsideParent, SoWinFullViewer.BuildFlags flag):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        // Only this overload passes caller build flags through.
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
    /// the viewer will be named SoWinWalkViewer (useful in debugging).
    /// </summary>
    public SoWinWalkViewer(System.Windows.Forms.Control parent):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        // Null name means the native default name; the viewer is built inside the parent.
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
    /// the viewer will be named SoWinWalkViewer (useful in debugging).
    /// </summary>
    public SoWinWalkViewer(System.Windows.Forms.Control parent, System.String name):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        // Built inside the parent with all build flags.
        CommonConstructor(parent, name, true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);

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
    /// the viewer will be named SoWinWalkViewer (useful in debugging).
    /// </summary>
    public SoWinWalkViewer():base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        // Null parent gives a top level popup window.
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
    protected internal SoWinWalkViewer(SoNetBase.ConstructorCommand c):base(c)
    {
      // Used by subclasses and by wrapping; it creates no native viewer.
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
    protected unsafe internal SoWinWalkViewer(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        {
          global::SoWinWalkViewer* cPtr = (global::SoWinWalkViewer*)obj.ToPointer();
          // Takes over the given native pointer with no type check.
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
    static SoWinWalkViewer() {
      classInitialized = true;
      // Base statics must be ready before the native module check.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      InventorWinModulePrivateInitializer.CheckInit();
    }
    private static bool classInitialized;

    /// <summary>
    /// The value goes straight to native code with no validation here.
    /// </summary>
    public unsafe void SetViewerSpeed(System.Single speed)
    {
      NativeMethods.SoWinWalkViewer_setViewerSpeed((global::SoWinWalkViewer*)UnmanagedHandle.ToPointer(), speed);
    }

    /// <summary>
    /// Each call queries native code; no managed copy is cached.
    /// </summary>
    public unsafe float GetViewerSpeed()
    {
      float cpp_return_value;
cpp_return_value = NativeMethods.SoWinWalkViewer_getViewerSpeed((global::SoWinWalkViewer*)UnmanagedHandle.ToPointer());
      return cpp_return_value;
    }
  }
}
