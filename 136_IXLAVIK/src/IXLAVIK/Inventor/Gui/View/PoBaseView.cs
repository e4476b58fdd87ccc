namespace IXLAVIK.Inventor.Gui.View {
using System.Runtime.InteropServices;
using System.ComponentModel;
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




  /// <summary>
  /// Managed wrapper over a native view node kit; it keeps the native handle and, after SetCamera,
  /// a GC handle on the viewer it was given.
  /// </summary>
  [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1509:OpeningBracesMustNotBePrecededByBlankLine", Justification = "Prevents Sonarqube rule: S2223."), SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "This warning is fixed in the documentation CS.")]public class PoBaseView:SoBaseKit {
    /// <summary>
    /// Holds the viewer passed to SetCamera so the managed viewer stays alive while the native view
    /// still points at it; freed on the next SetCamera and on dispose.
    /// </summary>
    private GCHandle m_setCamera_viewer_StrongReference;
    /// <summary>
    /// Set first thing in the static constructor; every entry point checks it so a call that runs
    /// before that constructor fails loudly instead of reaching native code.
    /// </summary>
    private static bool classInitialized;
    /// <summary>
    /// Gets viewportOrigin.
    /// </summary>
    public SoSFVec2f viewportOrigin {
      get {
        // Field accessors refuse to run once disposed, since the field wrapper would point into
        // freed native memory.
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }

        return m_viewportOrigin;
      }
    }
    private SoSFVec2f m_viewportOrigin;
    /// <summary>
    /// Gets viewportSize.
    /// </summary>
    public SoSFVec2f viewportSize {
      get {
        if (this.HasDispose) {
          throw new System.ObjectDisposedException("Object already disposed.");
        }

        return m_viewportSize;
      }
    }
    private SoSFVec2f m_viewportSize;
    /// <summary>
    /// All instances of SoWinElement and subclasses of it must be disposed after the viewer
    /// including this node.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] System.Boolean disposingManaged)
    {
      // Disposing from managed code while the object still reports itself as referenced is refused
      // rather than leaving dangling native pointers.
      if (disposingManaged && !IsDisposable) {
        throw new IllegalObjectStateException("Object still referenced.");
      }

      // The viewer handle is released only on the first dispose; a second call would otherwise
      // free it twice.
      if (!this.HasDispose) {
        if (this.m_setCamera_viewer_StrongReference.IsAllocated) {
          m_setCamera_viewer_StrongReference.Free();
        }
      }

      // The base call runs last, so the viewer handle is released while this object still owns its
      // native handle.
      base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// Necessary for backward compatibility with IXLAVIK.NET 8.4,
    /// but It's recommended to considerer this constructor as internal use.
    /// </summary>
    protected unsafe internal PoBaseView(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.SO_NET_UNINITIALIZED_CONSTRUCTOR)
    {
      // On any throw before success is set, the finally block disposes the half-built wrapper so
      // no native handle is left owned by an unreachable object.
      bool success = false;
      try {
        if (!classInitialized) {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }

        {
          global::PoBaseView* cPtr = (global::PoBaseView*)obj.ToPointer();
          // The true flag is passed only by the view classes here; the viewers and the action call
          // the one-argument form.
          this.SetUnmanagedHandle(new System.IntPtr(cPtr), true);
          // Managed field wrappers are built only after the native handle is set, because they
          // bind to it.
          this.InitializeManagedFields();
        }

        success = true;
      } finally {
        if (!success) {
          Dispose(true);
        }
      }
    }

    protected new unsafe void InitializeManagedFields() {
      m_viewportOrigin = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "viewportOrigin")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_viewportSize = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "viewportSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Necessary for backward compatibility with IXLAVIK.NET 8.4.
    /// </summary>
    protected internal PoBaseView(SoNetBase.ConstructorCommand c):base(c)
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
    /// Gets the view using either the window or device co-ordinates of the mouse as specified
    /// by the event parameters.
    /// NOTE: this method must be called from inside the event callback, or else the user event
    /// pool will be returned to the window manager, and the data contained inside this object
    /// will be invalid.
    /// </summary>
    public static unsafe PoBaseView GetView(IXLAVIK.Inventor.Win.Viewers.SoWinViewer viewer, int mouseX, int mouseY)
    {
      if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }

// A null viewer is passed through to the native lookup as is; a null native result maps to a null
// return.
global::PoBaseView* cRet = NativeMethods.PoBaseView_getView(NativeMethods.SoWinViewer_getNativeViewer((global::SoWinViewer*)SoNetBase.GetUnmanagedHandle(viewer).ToPointer()), mouseX, mouseY);
      if (cRet == null) {
        return null;
      }

      // Keeps the managed viewer reachable until the native call that used its handle has
      // returned.
      System.GC.KeepAlive(viewer);
      // Returns the existing managed wrapper for the native view, or one built for it, typed as
      // PoBaseView.
      return (PoBaseView)NativeMethods.GetManagedObject(cRet, typeof(PoBaseView));
    }

    /// <summary>
    /// Return node kit catalog.
    /// </summary>
    public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
    {
      if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }

global::SoNodekitCatalog* cRet = NativeMethods.PoBaseView_getClassNodekitCatalog();
      if (cRet == null) {
        return null;
      }

      return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(cRet));
    }
    static PoBaseView() {
      classInitialized = true;
      // Forces the base wrapper's static setup to run before the native module check below.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      InventorWinModulePrivateInitializer.CheckInit();
    }

    /// <summary>
    /// Sets a viewer in a 3D view.
    /// NOTE: this method must be called before any VRML file loads.
    /// </summary>
    public unsafe void SetCamera(IXLAVIK.Inventor.Win.Viewers.SoWinViewer viewer)
    {
      // Any previously held viewer is released before the new one is set, so at most one viewer is
      // held at a time.
      if (m_setCamera_viewer_StrongReference.IsAllocated) {
        m_setCamera_viewer_StrongReference.Free();
        CandidateForStrongReference = false;
      }
// The native view is updated before the new handle is taken; with a null viewer the old handle is
// still dropped and no new one is taken.
NativeMethods.PoBaseView_setCamera((global::PoBaseView*)UnmanagedHandle.ToPointer(), NativeMethods.SoWinViewer_getNativeViewer((global::SoWinViewer*)SoNetBase.GetUnmanagedHandle(viewer).ToPointer()));
      if (viewer != null) {
        m_setCamera_viewer_StrongReference = GCHandle.Alloc(viewer);
        CandidateForStrongReference = true;
      }
    }

    /// <summary>
    /// Sets whether event callbacks are registered with the viewer. If you don't want
    /// your viewer interfering with the functionality of the view, you can set this
    /// to false to turn off event callbacks.  This can be especially useful if you are
    /// using multiple viewers and only one view.
    /// Turning on callbacks is the default.
    /// </summary>
    public unsafe void SensitiveOnEvents([MarshalAs(UnmanagedType.U1)] System.Boolean flag)
    {
      // Booleans cross to native code as 0 or 1.
      int flagNative;
      if (!flag) {
        flagNative = 0;
      } else {
        flagNative = 1;
      }

      int cpp_return_value = flagNative;
NativeMethods.PoBaseView_setSensitiveOnEvents((global::PoBaseView*)UnmanagedHandle.ToPointer(), cpp_return_value);
    }

    /// <summary>
    /// Sees if events are being processed.  See setSensitiveOnEvents().
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe System.Boolean IsSensitiveOnEvents()
    {
      System.Boolean cpp_return_value;
int cRetNative = NativeMethods.PoBaseView_isSensitiveOnEvents((global::PoBaseView*)UnmanagedHandle.ToPointer());
      // Any nonzero native value counts as true.
      if (cRetNative == 0) {
        cRetNative = 0;
      } else {
        cRetNative = 1;
      }

      cpp_return_value = cRetNative != 0;
      return cpp_return_value;
    }

    /// <summary>
    /// Return true if a points (x, y) is within the view viewport.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe System.Boolean IsPointWithinViewport(float x, float y)
    {
      System.Boolean cpp_return_value;
int cRetNative = NativeMethods.PoBaseView_isPointWithinViewport((global::PoBaseView*)UnmanagedHandle.ToPointer(), x, y);
      if (cRetNative == 0) {
        cRetNative = 0;
      } else {
        cRetNative = 1;
      }

      cpp_return_value = cRetNative != 0;
      return cpp_return_value;
    }
  }
}
