namespace IXLAVIK.Inventor.Win
{
  using System;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;

  /// <summary>
  ///  Abstract class for creating Open Inventor Win components.
  /// </summary>
  /// <remarks>   <c>SoWinComponent</c> provides the standard utility routines all
  ///  viewers and editors need, like show(), hide(), set caption bar 
  ///  and icon title, and some internal utility routines. </remarks>
  public partial class SoWinComponent : SoNetBase, IWin32Window
  {
    /// <summary>
    /// Managed wrapper over a native component. IWin32Window is implemented through Handle, so a
    /// component can be used as a Windows Forms owner window.
    /// </summary>
    static private bool classInitialized = true;

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal(bool disposingManaged)
    {
      // Teardown order matters. The weak reference is removed first so GetComponent lookups no
      // longer find this object. The callback is dropped next. The window is then hidden while the
      // native object still exists, and only after that is native deletion scheduled.
      if (!HasDispose)
      {
        PanReferenceManager.RemoveWeakReference((object)this);
        if (WindowCloseCallback != null)
        {
          m_windowCloseCallback = (SoWinComponentCB) null;
        }

        SoWinComponentDispose(disposingManaged);

        if (DeleteUnmanagedWhenDisposing)
        {
          if (UnmanagedHandleNoThrow != IntPtr.Zero)
          {
            IntPtr ptr = UnmanagedHandleNoThrow;
            // Native deletion is always deferred, with disposingManaged passed as true whatever
            // the caller's value.
            PanObjectManager.ScheduleDelete(SoWinComponent.deleteDelegate, ptr, GetType(), true);
          }
          else
          {
            // This is reached when the wrapper was never bound to a native object.
            System.Diagnostics.Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
          }
        }
      }

      base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// The parent window callback delegate.
    /// </summary>
    /// <remarks>
    /// This function is called when the window is closed by the user, so that functional components are terminate all the same time.
    /// </remarks>
    public delegate void SoWinComponentCB(SoWinComponent comp);

    public SoWinComponentCB WindowCloseCallback
    {
      get
      {
        return this.m_windowCloseCallback;
      }
    }

    private void SoWinComponentDispose(bool disposingManaged)
    {
      this.Hide();
    }

    
    /// <summary>
    /// This hides SoNetBase.InitializeManagedFields rather than overriding it, so the base version
    /// is not called from here.
    /// </summary>
    protected void InitializeManagedFields()
    {
      m_windowCloseCallback = (SoWinComponentCB) null;
    }

    /// <summary>
    /// Protected constructor.
    /// </summary>
    /// <remarks>Constructor. Is protected since <c>SoWinComponent</c> is an abstract
    /// base class and some methods need implementations in Xm.</remarks>
    protected internal unsafe SoWinComponent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.NO_ALLOC_9212)
    {
      if (!SoWinComponent.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
      IntPtr handle;
      global::SoWinComponent * pTmp0 = (global::SoWinComponent *)obj.ToPointer();
      handle = new IntPtr((void*)pTmp0);
      base.SetUnmanagedHandle(handle);
      InitializeManagedFields();
      // The weak reference lets the component be found from native code without keeping it alive.
      PanReferenceManager.AllocWeakReference((object)this);
    }

    /// <summary>
    /// Protected constructor for derived classes.
    /// </summary>
    /// <remarks>Constructor. Is protected since <c>SoWinComponent</c> is an abstract
    /// base class and some methods need implementations in Xm.</remarks>
    /// <param name="c">ConstructorCommand.</param>
    protected internal SoWinComponent(SoNetBase.ConstructorCommand c) : base(c)
    {
      if (!SoWinComponent.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
      // Here the base constructor decides allocation through c. The weak reference is registered
      // just as in the wrapping constructor.
      PanReferenceManager.AllocWeakReference((object)this);

    }

    /// <summary>
    /// Returns <c>true</c> if the window is visible.
    /// </summary>
    /// <returns><c>true</c> if window is visible.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsVisible()
    {
      bool ret;
      IntPtr this__MarsalUnManagedInstance_3036;
      int _ret;
      this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
      // A nonzero native result maps to true.
      if (global::Module1.eqfv((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer()) == 0) _ret = 0; else _ret = 1;
      ret = (_ret != 0);
      return ret;
    }

    /// <summary>
    /// Returns <c>true</c> if the window is a shell for a component hierarchy. 
    /// </summary>
    /// <returns><c>true</c> if window is top level.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsTopLevelShell()
    {
      bool ret;
      IntPtr this__MarsalUnManagedInstance_3036;
      int _ret;
      this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
      if (global::Module1.eqfo((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer()) == 0) _ret = 0; else _ret = 1;
      ret = (_ret != 0);
      return ret;
    }

    /// <summary>
    /// Enables/disables the full screen capability for the Inventor window.
    /// </summary>
    ///<param name="enable">Enable/disable full screen capability.</param>
    public unsafe void SetFullScreenEnable(bool enable)
    {
      int __enableTmp_9126;
      // The bool is sent to native code as 0 or 1.
      if (!enable) __enableTmp_9126 = 0; else __enableTmp_9126 = 1;
      int __enableCopy_9185 = __enableTmp_9126;
      IntPtr this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
      global::Module1.eqga((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer(), __enableCopy_9185);
    }

    /// <summary>
    /// This static method returns the Inventor viewer component associated with the given widget.
    /// </summary>
    /// <param name="w">widget</param>
    /// <returns>given viewer.</returns>
    public static unsafe SoWinComponent GetComponent(Control w)
    {
      if (!SoWinComponent.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
      global::SoWinComponent * ret;
      IntPtr w_ptr;
      // A null control is looked up as a zero HWND. If no native component is found, the method
      // returns null.
      if (w != null) w_ptr = w.Handle; else w_ptr = System.IntPtr.Zero;
      IntPtr w_ptr__MarsalHWND_9696 = w_ptr;
      ret = global::Module1.eqge((global::HWND__ *)w_ptr__MarsalHWND_9696.ToPointer());
      if (ret == null) return null;
      return (SoWinComponent)global::Module1.ecpj(ret, typeof(SoWinComponent));
    }

    internal SoWinComponentCB m_windowCloseCallback;

    public  unsafe void SetIconTitle(string  newIconTitle)
    {
      IntPtr newIconTitle__MarsalStr_3305;
      // A null title is passed as a null pointer. The ANSI copy is freed after the native call.
      if (newIconTitle != null) newIconTitle__MarsalStr_3305 = Marshal.StringToHGlobalAnsi(newIconTitle); else newIconTitle__MarsalStr_3305 = System.IntPtr.Zero;
      IntPtr this__MarsalUnManagedInstance_3036;
      this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
      global::Module1.eqgd((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer(), (sbyte *)newIconTitle__MarsalStr_3305.ToPointer());
      Marshal.FreeHGlobal(newIconTitle__MarsalStr_3305);
    }

    /// <summary>
    /// Enables/disables full screen mode for the Inventor window.
    /// </summary>
    ///<param name="enable">Enable/disable full screen mode.</param>
    /// <returns><c>true</c> if full screen mode could be enabled/disabled.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetFullScreen(bool enable)
    {
      int __enableTmp_9126;
      if (!enable) __enableTmp_9126 = 0; else __enableTmp_9126 = 1;
      bool ret;
      int __enableCopy_9185 = __enableTmp_9126;
      IntPtr this__MarsalUnManagedInstance_3036;
      int _ret;
      this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
      // The result is true only when the native call reports success. Per the remarks, it is false
      // when full screen is not enabled.
      if (global::Module1.eqfy((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer(), __enableCopy_9185) == 0) _ret = 0; else _ret = 1;
      ret = (_ret != 0);
      return ret;
    }

    /// <summary>
    /// Returns <c>true</c> if full screen mode is active.
    /// </summary>
    /// <remarks>Returns <c>true</c> if full screen mode is active. 
    /// <para>Note that although the component may be constructed with 
    /// the full screen capability on, it doesn't count as active until
    /// it actually goes in full screen mode.
    /// </para></remarks>
    /// <returns><c>true</c> if full screen mode is active.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsFullScreen()
    {
      bool ret;
      IntPtr this__MarsalUnManagedInstance_3036;
      int _ret;
      this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
      if (global::Module1.eqfz((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer()) == 0) _ret = 0; else _ret = 1;
      ret = (_ret != 0);
      return ret;
    }

    /// <summary>
    /// Returns <c>true</c> if full screen mode is enabled.
    /// </summary>
    /// <remarks>Returns <c>true</c> if full screen mode is enabled. If off, 
    /// <c>IsFullScreen</c> will always return <c>false</c>, and 
    /// <c>SetFullScreen</c> is not possible.
    /// <para>
    /// Note that although the component may be constructed with the full 
    /// screen capability on, it does't count as active until it actually 
    /// goes in full screen mode.</para></remarks>
    ///<returns><c>true</c> if full screen mode is enabled.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsFullScreenEnable()
    {
      bool ret;
      IntPtr this__MarsalUnManagedInstance_3036;
      int _ret;
      this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
      if (global::Module1.eqgb((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer()) == 0) _ret = 0; else _ret = 1;
      ret = (_ret != 0);
      return ret;
    }

    private static  SoNetBase.DeleteDelegate deleteDelegate = new SoNetBase.DeleteDelegate(global::Module1.eqgn);

    /// <summary>
    /// Returns handle for this component.
    /// </summary>
    /// <remarks>Handle for this component.</remarks>
    public virtual  unsafe IntPtr Handle
    {
      get
      {
        global::HWND__ * ret;
        IntPtr this__MarsalUnManagedInstance_3036;
        this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
        // This returns the native component's HWND, which may be zero if the native side has no
        // window.
        ret = global::Module1.edbv((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer());
        return new IntPtr((void*)ret);
      }
    }

  }

}
