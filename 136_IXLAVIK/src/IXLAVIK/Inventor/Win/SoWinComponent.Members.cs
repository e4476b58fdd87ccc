namespace IXLAVIK.Inventor.Win
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Showing, hiding, sizing and titling the component's window.
  /// </summary>
  public partial class SoWinComponent
  {
    /// <summary>
    /// Builds the native component of this class inside parent (or in a window of its own when
    /// parent is null or buildInsideParent is false). Editors and the console share it.
    /// </summary>
    protected unsafe void CommonConstructor(System.Windows.Forms.Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent)
    {
      IntPtr className = Marshal.StringToHGlobalAnsi(NativeClassName);
      IntPtr parentHandle = (parent != null) ? parent.Handle : IntPtr.Zero;
      IntPtr nameStr = (name != null) ? Marshal.StringToHGlobalAnsi(name) : IntPtr.Zero;
      global::SoWinComponent * native = global::Module1.SoWinComponent_new((sbyte *)className.ToPointer(), (global::HWND__ *)parentHandle.ToPointer(), (sbyte *)nameStr.ToPointer(), buildInsideParent ? 1 : 0);
      Marshal.FreeHGlobal(nameStr);
      Marshal.FreeHGlobal(className);
      base.SetUnmanagedHandle(new IntPtr((void*)native), true);
    }

    /// <summary>
    /// The native class this component stands for: the name of its nearest toolkit class.
    /// </summary>
    internal string NativeClassName
    {
      get
      {
        Type t = GetType();
        while (t.Namespace == null || !t.Namespace.StartsWith("IXLAVIK.Inventor")) t = t.BaseType;
        return t.Name;
      }
    }

    /// <summary>
    /// Shows the component's window (and its shell when the component is a top-level one).
    /// </summary>
    public unsafe void Show()
    {
      IntPtr this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
      global::Module1.SoWinComponent_show((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer());
    }

    /// <summary>
    /// Hides the component's window.
    /// </summary>
    public unsafe void Hide()
    {
      IntPtr this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
      global::Module1.SoWinComponent_hide((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer());
    }

    /// <summary>
    /// Sets the size of the component's window, in pixels.
    /// </summary>
    public unsafe void SetSize(SbVec2s newSize)
    {
      IntPtr this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
      global::Module1.SoWinComponent_setSize((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer(), newSize[0], newSize[1]);
    }

    /// <summary>
    /// Returns the size of the component's window, in pixels.
    /// </summary>
    public unsafe SbVec2s GetSize()
    {
      short width, height;
      IntPtr this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
      global::Module1.SoWinComponent_getSize((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer(), &width, &height);
      return new SbVec2s(width, height);
    }

    /// <summary>
    /// Sets the title of the window holding the component.
    /// </summary>
    public unsafe void SetTitle(string newTitle)
    {
      IntPtr newTitle__MarsalStr_3305 = (newTitle != null) ? Marshal.StringToHGlobalAnsi(newTitle) : IntPtr.Zero;
      IntPtr this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
      global::Module1.SoWinComponent_setTitle((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer(), (sbyte *)newTitle__MarsalStr_3305.ToPointer());
      Marshal.FreeHGlobal(newTitle__MarsalStr_3305);
    }

    /// <summary>
    /// Returns the title of the window holding the component.
    /// </summary>
    public unsafe string GetTitle()
    {
      IntPtr this__MarsalUnManagedInstance_3036 = base.UnmanagedHandle;
      sbyte * ret = global::Module1.SoWinComponent_getTitle((global::SoWinComponent *)this__MarsalUnManagedInstance_3036.ToPointer());
      return (ret == null) ? null : Marshal.PtrToStringAnsi(new IntPtr(ret));
    }
  }
}
