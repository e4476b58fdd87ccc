/*
 * Wraps a native view node kit that declares no fields of its own. Its only field wrappers are
 * viewportOrigin and viewportSize, built by PoBaseView.InitializeManagedFields. The public
 * constructor gets a native object from Module1.NewNativeObject by class name and hands the
 * pointer to the protected pointer constructor, which stores the handle and builds those wrappers.
 */
namespace IXLAVIK.Inventor.Gui.View {
using System.Diagnostics.CodeAnalysis;

using System;



using IXLAVIK.Inventor.Nodekits;




using IXLAVIK.Inventor.Actions;


using IXLAVIK.Inventor.GL;



using IXLAVIK.Inventor.Elements;







using IXLAVIK.Inventor;







using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Win;




  [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1509:OpeningBracesMustNotBePrecededByBlankLine", Justification = "Prevents Sonarqube rule: S2223."), SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "This warning is fixed in the documentation CS.")]public class PoView:PoBaseView {
    /// <summary>
    /// Necessary for backward compatibility with IXLAVIK.NET 8.4,
    /// but It's recommended to considerer this constructor as internal use.
    /// </summary>
    protected unsafe internal PoView(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        {
          global::PoView* cPtr = (global::PoView*)obj.ToPointer();
          this.SetUnmanagedHandle(new System.IntPtr(cPtr), true);
          // PoView declares no InitializeManagedFields, so this calls PoBaseView's version, which
          // wraps the two viewport fields of the native node.
          this.InitializeManagedFields();
        }

        success = true;
      } finally {
        // This is reached when any step above throws, including the initialization check;
        // Dispose(true) runs before the exception propagates.
        if (!success) {
          Dispose(true);
        }
      }
    }

    public unsafe PoView() : this(new System.IntPtr(global::Module1.NewNativeObject("PoView")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// Necessary for backward compatibility with IXLAVIK.NET 8.4.
    /// </summary>
    protected internal PoView(SoNetBase.ConstructorCommand c):base(c)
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
    /// This runs before PoView is first used and sets the flag that the constructors and
    /// GetClassNodekitCatalog check. It then forces SoNetBase's static constructor to run.
    /// </summary>
    static PoView() {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      InventorWinModulePrivateInitializer.CheckInit();
    }
    private static bool classInitialized;

    /// <summary>
    /// Return node kit catalog.
    /// </summary>
    public static unsafe new SoNodekitCatalog GetClassNodekitCatalog()
    {
      if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }

// This asks for PoView's own catalog rather than PoBaseView's; a null native pointer gives null.
global::SoNodekitCatalog* cRet = NativeMethods.PoView_getClassNodekitCatalog();
      if (cRet == null) {
        return null;
      }

      return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(cRet));
    }
  }
}
