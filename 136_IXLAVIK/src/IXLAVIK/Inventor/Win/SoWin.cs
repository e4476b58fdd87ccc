namespace IXLAVIK.Inventor.Win
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;

/// <summary>
/// Static facade over the native Win windowing support. Every public entry point first checks that
/// the static constructor has completed.
/// </summary>
public sealed class SoWin : SoNetBase
{
  static private bool classInitialized = true;

  /// <summary>
  /// SoNetBase must be initialized before the module initializer runs, because native init creates
  /// SoNetBase-derived state.
  /// </summary>
  static  SoWin()
  {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
    IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckLicense();
    SoWin.ExtraStaticConstructor();
    IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
  }
  protected internal unsafe SoWin(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.NO_ALLOC_9212)
  {
    if (!SoWin.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    IntPtr handle;
    // Wraps an existing native object instead of allocating one, which is why the base is built
    // with NO_ALLOC_9212.
    global::SoWin * pTmp0 = (global::SoWin *)obj.ToPointer();
    handle= new IntPtr((void*)pTmp0);
    base.SetUnmanagedHandle(handle);
    base.InitializeManagedFields();
  }

  internal static Control TopLevelControl;
  protected internal SoWin(SoNetBase.ConstructorCommand c): base(c)
  {
    if (!SoWin.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
  }

  public static   void  Finish()
  {
    if (!SoWin.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    global::Module1.eqed();
  }


  [return: MarshalAs(UnmanagedType.U1)]
  public static   bool  IsInitialized()
  {
    if (!SoWin.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    bool ret;
    int _ret;
    // The native call's result becomes a managed bool through an int flag, so any nonzero value
    // maps to true.
    if (!global::Module1.eqec()) _ret=0; else _ret=1;
    ret = (_ret != 0);
    return ret;
  }

  public static   void  MainLoop()
  {
    if (!SoWin.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    global::Module1.eqee();
  }

//For static constructors
  private static void ExtraStaticConstructor()
  {
    // To get scheduled idle event handling functionality
    Application.Idle += new System.EventHandler(IdleEventHandler);
    
    // Cleared here; only Init or ThreadInit set it afterwards.
    TopLevelControl = null;
  }

  public static  unsafe void CreateSimpleErrorDialog(Control widget, string dialogTitle, string errorStr1, string errorStr2)
  {
    if (!SoWin.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    IntPtr widget_ptr;
    // Reading Control.Handle creates the window handle if it does not exist yet. A null widget is
    // passed as a zero HWND.
    if (widget != null) widget_ptr = widget.Handle; else widget_ptr = System.IntPtr.Zero;
    IntPtr dialogTitle__MarsalStr_0;
    IntPtr errorStr1__MarsalStr_1;
    IntPtr errorStr2__MarsalStr_2;
    IntPtr widget_ptr__MarsalHWND_9696 = widget_ptr;
    // Each null string is passed to native code as a null pointer. FreeHGlobal on IntPtr.Zero does
    // nothing, so the frees below need no null checks. The ANSI copies are owned here and released
    // after the native call returns.
    if (dialogTitle != null) dialogTitle__MarsalStr_0 = Marshal.StringToHGlobalAnsi(dialogTitle); else dialogTitle__MarsalStr_0 = System.IntPtr.Zero;
    if (errorStr1 != null) errorStr1__MarsalStr_1 = Marshal.StringToHGlobalAnsi(errorStr1); else errorStr1__MarsalStr_1 = System.IntPtr.Zero;
    if (errorStr2 != null) errorStr2__MarsalStr_2 = Marshal.StringToHGlobalAnsi(errorStr2); else errorStr2__MarsalStr_2 = System.IntPtr.Zero;
    global::Module1.eqej((global::HWND__ *)widget_ptr__MarsalHWND_9696.ToPointer(), (sbyte *)dialogTitle__MarsalStr_0.ToPointer(), (sbyte *)errorStr1__MarsalStr_1.ToPointer(), (sbyte *)errorStr2__MarsalStr_2.ToPointer());
    Marshal.FreeHGlobal(dialogTitle__MarsalStr_0);
    Marshal.FreeHGlobal(errorStr1__MarsalStr_1);
    Marshal.FreeHGlobal(errorStr2__MarsalStr_2);
  }

  public static  void CreateSimpleErrorDialog(Control widget, string dialogTitle, string errorStr1)
  {
    if (!SoWin.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    CreateSimpleErrorDialog(widget, dialogTitle, errorStr1, (string)null);
  }

  public static   void DoIdleTasks()
  {
    if (!SoWin.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    global::Module1.eqem();
  }

  public static   unsafe SoConsole GetErrorConsole()
  {
    if (!SoWin.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    global::SoConsole * ret = global::Module1.eqel();
    // A null native console yields null rather than a wrapper.
    if (ret == null) return null;
    return (SoConsole)global::Module1.ecpc(ret, typeof(SoConsole));
  }

  public static  unsafe void AddColormapToShell(Control widget, Control shell)
  {
    if (!SoWin.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    IntPtr widget_ptr;
    IntPtr shell_ptr;
    if (widget != null) widget_ptr = widget.Handle; else widget_ptr = System.IntPtr.Zero;
    IntPtr widget_ptr__MarsalHWND_9696 = widget_ptr;
    if (shell != null) shell_ptr = shell.Handle; else shell_ptr = System.IntPtr.Zero;
    IntPtr shell_ptr__MarsalHWND_9696 = shell_ptr;
    global::Module1.eqek((global::HWND__ *)widget_ptr__MarsalHWND_9696.ToPointer(), (global::HWND__ *)shell_ptr__MarsalHWND_9696.ToPointer());
  }

  public static   unsafe void Show(Control w)
  {
    if (!SoWin.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    IntPtr w_ptr;
    if (w != null) w_ptr = w.Handle; else w_ptr = System.IntPtr.Zero;
    IntPtr w_ptr__MarsalHWND_9696 = w_ptr;
    global::Module1.eqef((global::HWND__ *)w_ptr__MarsalHWND_9696.ToPointer());
  }

  public static   unsafe void Hide(Control w)
  {
    if (!SoWin.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    IntPtr w_ptr;
    if (w != null) w_ptr = w.Handle; else w_ptr = System.IntPtr.Zero;
    IntPtr w_ptr__MarsalHWND_9696 = w_ptr;
    global::Module1.eqeg((global::HWND__ *)w_ptr__MarsalHWND_9696.ToPointer());
  }


  /// <summary>
  /// Called with a null control, it uses the native overload without a parent window.
  /// </summary>
  internal static unsafe void ThreadInitInternal(Control topLevelControl)
  {
    if (topLevelControl != null) 
    {
      IntPtr ptr = topLevelControl.Handle;
      global::Module1.edcl(((global::HWND__ *)ptr.ToPointer()));
    } else 
    {
      global::Module1.edcl();
    }
  }
  
  internal static unsafe void InitInternal(Control topLevelControl)
  {
    if (topLevelControl != null) 
    {
      IntPtr ptr = topLevelControl.Handle;
      global::Module1.edck(((global::HWND__ *)ptr.ToPointer()));
    } else 
    {
      global::Module1.edck();
    }
  }

  public static void IdleEventHandler(object sender, EventArgs e)
  {
    SoWin.DoIdleTasks();
  }


  public static void FinishEventHandler(object sender, EventArgs e)
  {
    SoWin.Finish();
  }


  /// <summary>
  /// This only records the control. Native single-threaded init happens later, in the module
  /// initializer, which reads TopLevelControl. So Init must be called before the first use of that
  /// initializer for the control to take effect.
  /// </summary>
  public static void Init(Control topLevelControl)
  {
    TopLevelControl = topLevelControl;
  }

  public static void Init()
  {
    Init((Control)null);
  }


  /// <summary>
  /// Native thread init runs immediately. The flag set next makes the module initializer choose the
  /// multi-threaded path as well.
  /// </summary>
  public static void ThreadInit(Control topLevelControl)
  {
    ThreadInitInternal(topLevelControl);
    IXLAVIK.Inventor.SoDB.MultiThreadSupportActive = 1;
    TopLevelControl = topLevelControl;
  }

  public static void ThreadInit()
  {
    ThreadInit((Control)null);
  }

}

}
