namespace IXLAVIK.Inventor.Gui.View {
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using System;


using IXLAVIK.Inventor.Fields;



using IXLAVIK.Inventor.Actions;


using IXLAVIK.Inventor.GL;




using IXLAVIK.Inventor.Nodekits;











using IXLAVIK.Inventor.Gui.View;
using IXLAVIK.Inventor.Win.Viewers;

  /// <summary>
  /// VRML2 conversion action that knows about views; it is marked obsolete and hidden from editor
  /// listings.
  /// </summary>
  [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1509:OpeningBracesMustNotBePrecededByBlankLine", Justification = "Prevents Sonarqube rule: S2223."), SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "This warning is fixed in the documentation CS.")]  [Obsolete("See documentation for more details")][EditorBrowsable(EditorBrowsableState.Never)]public class PoToVRML2Action:SoToVRML2Action {
    /// <summary>
    /// Registers the native action class; it is called only from the static constructor, after the
    /// flag is set.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
      if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }

      NativeMethods.PoToVRML2Action_initClass();
    }

    /// <summary>
    /// Necessary for backward compatibility with IXLAVIK.NET 8.4.
    /// </summary>
    protected internal PoToVRML2Action(SoNetBase.ConstructorCommand c):base(c)
    {
      // This constructor has no try/finally, so a failure here leaves nothing to dispose.
      if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
    }

    /// <summary>
    /// Necessary for backward compatibility with IXLAVIK.NET 8.4,
    /// but It's recommended to considerer this constructor as internal use.
    /// </summary>
    protected unsafe internal PoToVRML2Action(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }

      {
        global::PoToVRML2Action* cPtr = (global::PoToVRML2Action*)obj.ToPointer();
        // Unlike the view kits, the handle is set without the extra true flag.
        this.SetUnmanagedHandle(new System.IntPtr(cPtr));
        this.InitializeManagedFields();
      }
    }
    /// <summary>
    /// Enable traversal of specific elements in one traversal.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public override void EnableElements()
    {
    }

    /// <summary>
    /// Applies the action to the indicated list of paths.
    /// <para>Remember to call initEditorTraversal() before applying.</para>
    /// </summary>
    public void Apply(SoPathList path_list)
    {
      // Forwards with false as the second argument.
      Apply(path_list, false);
    }
    static PoToVRML2Action() {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      // Native class registration must follow the base static setup and come before the module
      // check.
      NativeDerivedClassInit();
      InventorWinModulePrivateInitializer.CheckInit();
    }
    private static bool classInitialized;

    /// <summary>
    /// Returns the status of the sensitiveness of the first scene view.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe System.Boolean IsFirstSceneViewSensitive()
    {
      System.Boolean cpp_return_value;
int cRetNative = NativeMethods.PoToVRML2Action_isFirstSceneViewSensitive((global::PoToVRML2Action*)UnmanagedHandle.ToPointer());
      // Any nonzero native value reads as true.
      if (cRetNative == 0) {
        cRetNative = 0;
      } else {
        cRetNative = 1;
      }

      cpp_return_value = cRetNative != 0;
      return cpp_return_value;
    }

    /// <summary>
    /// Sets the sensitiveness of the first scene view.
    /// </summary>
    public unsafe void SetFirstSceneViewSensitive([MarshalAs(UnmanagedType.U1)] System.Boolean flag)
    {
      int flagNative;
      // The flag is marshalled as 0 or 1 for the native setter.
      if (!flag) {
        flagNative = 0;
      } else {
        flagNative = 1;
      }

      int cpp_return_value = flagNative;
NativeMethods.PoToVRML2Action_setFirstSceneViewSensitive((global::PoToVRML2Action*)UnmanagedHandle.ToPointer(), cpp_return_value);
    }
  }
}
