/*
 * Wraps a native scene-view node kit and adds two boolean fields, isBackgroundVisible and
 * isBorderVisible, to the viewport fields from PoBaseView. The public constructor gets a native
 * object from Module1.NewNativeObject by class name and passes the pointer to the protected
 * pointer constructor. That constructor stores the pointer as the unmanaged handle and then builds
 * the managed field wrappers. The static constructor must have run, and the constructors and
 * catalog accessor check its flag.
 */
namespace IXLAVIK.Inventor.Gui.View {
using System.Diagnostics.CodeAnalysis;

using System;


using IXLAVIK.Inventor.Fields;

using IXLAVIK.Inventor.Nodekits;




using IXLAVIK.Inventor.Actions;


using IXLAVIK.Inventor.GL;



using IXLAVIK.Inventor.Elements;







using IXLAVIK.Inventor;







using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Win;




  [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1509:OpeningBracesMustNotBePrecededByBlankLine", Justification = "Prevents Sonarqube rule: S2223."), SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "This warning is fixed in the documentation CS.")]public class PoSceneView:PoBaseView {
    /// <summary>
    /// Gets isBackgroundVisible.
    /// </summary>
    public SoSFBool isBackgroundVisible {
      // Throws ObjectDisposedException once HasDispose is set. On an object built only by the
      // ConstructorCommand constructor the field was never assigned, so this returns null.
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }

        return m_isBackgroundVisible;
      }
    }
    private SoSFBool m_isBackgroundVisible;
    /// <summary>
    /// Gets isBorderVisible.
    /// </summary>
    public SoSFBool isBorderVisible {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }

        return m_isBorderVisible;
      }
    }
    private SoSFBool m_isBorderVisible;
    /// <summary>
    /// Necessary for backward compatibility with IXLAVIK.NET 8.4,
    /// but It's recommended to considerer this constructor as internal use.
    /// </summary>
    protected unsafe internal PoSceneView(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      // success turns true only after the handle and fields are set. Any throw before that,
      // including the initialization check, makes the finally block call Dispose(true) before the
      // exception leaves the constructor.
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        {
          global::PoSceneView* cPtr = (global::PoSceneView*)obj.ToPointer();
          this.SetUnmanagedHandle(new System.IntPtr(cPtr), true);
          // This binds to this class's InitializeManagedFields, not PoBaseView's, because the
          // method is hidden with new rather than overridden. That method calls the base version,
          // so all four field wrappers get built.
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
    /// The pointer returned for the class name is wrapped by the constructor above, so a throw
    /// during wrapping is handled by that constructor's finally block.
    /// </summary>
    public unsafe PoSceneView() : this(new System.IntPtr(global::Module1.NewNativeObject("PoSceneView")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// Each wrapper comes from the pointer that SoFieldContainer_addField returns for the named
    /// field on UnmanagedHandle, so the handle must already be set.
    /// </summary>
    protected new unsafe void InitializeManagedFields() {
      m_isBackgroundVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isBackgroundVisible")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_isBorderVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isBorderVisible")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Necessary for backward compatibility with IXLAVIK.NET 8.4.
    /// </summary>
    protected internal PoSceneView(SoNetBase.ConstructorCommand c):base(c)
    {
      // Only the initialization check runs here; the unmanaged handle and the field wrappers stay
      // unset.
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
    /// The flag is set first, then SoNetBase's static constructor is forced to run, then CheckInit
    /// is called. The instance constructors and GetClassNodekitCatalog throw while this flag is
    /// false.
    /// </summary>
    static PoSceneView() {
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

// This method is static and hidden with new, so PoBaseView.GetClassNodekitCatalog still returns
// the base catalog. A null native pointer yields null instead of a wrapper.
global::SoNodekitCatalog* cRet = NativeMethods.PoSceneView_getClassNodekitCatalog();
      if (cRet == null) {
        return null;
      }

      return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(cRet));
    }
  }
}
