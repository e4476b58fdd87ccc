/*
 * Wraps a native constrained viewer that SoWinFlyViewer and SoWinWalkViewer derive from; it has no
 * public constructor. One constructor adopts an existing native pointer; the other only forwards a
 * construction command to SoWinFullViewer. Both check that the static constructor ran, and both
 * call Dispose(true) if a step throws.
 */
namespace IXLAVIK.Inventor.Win.Viewers {
using System.Diagnostics.CodeAnalysis;

using System;



using System.Windows.Forms;
using IXLAVIK.Inventor.Win;




  [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1509:OpeningBracesMustNotBePrecededByBlankLine", Justification = "Prevents Sonarqube rule: S2223."), SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "This warning is fixed in the documentation CS.")]public class SoWinConstrainedViewer:SoWinFullViewer {
    /// <summary>
    /// Necessary for backward compatibility with IXLAVIK.NET 8.4,
    /// but It's recommended to considerer this constructor as internal use.
    /// </summary>
    protected unsafe internal SoWinConstrainedViewer(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        {
          global::SoWinConstrainedViewer* cPtr = (global::SoWinConstrainedViewer*)obj.ToPointer();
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

    /// <summary>
    /// Needed for interaction between .Net and Ixlavik 7.1 Objects and for backwards compatibility.
    /// </summary>
    protected internal SoWinConstrainedViewer(SoNetBase.ConstructorCommand c):base(c)
    {
      // Only the initialization check runs here. SoWinFlyViewer and SoWinWalkViewer reach this
      // constructor with SO_NET_UNINITIALIZED_CONSTRUCTOR and then call CommonConstructor and
      // InitializeManagedFields themselves.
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
    /// Each viewer class keeps its own private classInitialized, so this flag guards only this
    /// class's constructors.
    /// </summary>
    static SoWinConstrainedViewer() {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      InventorWinModulePrivateInitializer.CheckInit();
    }
    private static bool classInitialized;
  }
}
