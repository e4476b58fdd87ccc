namespace IXLAVIK.Inventor.Win {
using System.Diagnostics.CodeAnalysis;

using System;



using System.Windows.Forms;
using IXLAVIK.Inventor.Win;




  /// <summary>
  /// Message console window component; instances are built through the shared CommonConstructor.
  /// </summary>
  [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1509:OpeningBracesMustNotBePrecededByBlankLine", Justification = "Prevents Sonarqube rule: S2223."), SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "This warning is fixed in the documentation CS.")]public class SoConsole:SoWinComponent {
    /// <summary>
    /// Constructor. If parent is 0, creates a top level popup window. If name is 0,
    /// the console will be named SoConsole (useful in debugging).
    /// </summary>
    public SoConsole(System.Windows.Forms.Control parent, System.String name):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }


      // The true argument builds the console inside the given parent; a null parent gives a top
      // level popup window.
      CommonConstructor(parent, name, true);

      // Field wrappers are made only after the native console exists.
      InitializeManagedFields();
    }

    /// <summary>
    /// Constructor. If parent is 0, creates a top level popup window. If name is 0,
    /// the console will be named SoConsole (useful in debugging).
    /// </summary>
    public SoConsole(System.Windows.Forms.Control parent):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }


      // A null name lets the native side choose the default console name.
      CommonConstructor(parent, null, true);

      InitializeManagedFields();
    }

    /// <summary>
    /// Constructor. If parent is 0, creates a top level popup window. If name is 0,
    /// the console will be named SoConsole (useful in debugging).
    /// </summary>
    public SoConsole():base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }


      // Both parent and name are null, so this builds a top level popup with the default name.
      CommonConstructor(null, null, true);

      InitializeManagedFields();
    }

    /// <summary>
    /// Wraps an existing native console instead of creating a new one.
    /// </summary>
    protected unsafe internal SoConsole(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }

      {
        global::SoConsole* cPtr = (global::SoConsole*)obj.ToPointer();
        this.SetUnmanagedHandle(new System.IntPtr(cPtr));
        this.InitializeManagedFields();
      }
    }

    /// <summary>
    /// Needed for interaction between .Net and Ixlavik 7.1 Objects and for backwards compatibility.
    /// </summary>
    protected internal SoConsole(SoNetBase.ConstructorCommand c):base(c)
    {
      if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
    }
    static SoConsole() {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      InventorWinModulePrivateInitializer.CheckInit();
    }
    private static bool classInitialized;

    /// <summary>
    /// Sets a limit on number of message bytes.
    /// </summary>
    public static void SetMaxNumMessages(System.Int32 maxNumMessages)
    {
      // Static members need the class setup too, since they call native code directly.
      if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }

      NativeMethods.SoConsole_setMaxNumMessages(maxNumMessages);
    }
  }
}
