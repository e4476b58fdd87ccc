// Stand-in for the toolkit's native Windows components: the functions the Win wrappers call, over NativeWin's
// panels. Values a wrapper sets are kept with the native object (NativeStandIn) and read back; nothing is drawn.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    // ---- construction and deletion ----

    /// <summary>new className(parent, name, buildInsideParent): an editor, the console ...</summary>
    internal static SoWinComponent* SoWinComponent_new(sbyte* className, HWND__* parent, sbyte* name, int buildInsideParent)
    {
        return (SoWinComponent*)NativeWin.NewWidget(new string(className), parent, name, buildInsideParent);
    }

    /// <summary>new SoWinRenderArea(parent, name, buildInsideParent, getMouseInput, buildNow)</summary>
    internal static SoWinRenderArea* SoWinRenderArea_new(HWND__* parent, sbyte* name, int buildInsideParent, int getMouseInput, int buildNow)
    {
        return (SoWinRenderArea*)NativeWin.NewWidget("SoWinRenderArea", parent, name, buildInsideParent);
    }

    /// <summary>new className(parent, name, buildInsideParent, flag, type): a viewer, viewing, with its headlight on.</summary>
    internal static SoWinFullViewer* SoWinFullViewer_new(sbyte* className, HWND__* parent, sbyte* name, int buildInsideParent, int flag, int type, int buildNow)
    {
        var native = NativeWin.NewWidget(new string(className), parent, name, buildInsideParent);
        *(int*)NativeStandIn.Slot(native, "Viewing") = 1;
        *(int*)NativeStandIn.Slot(native, "Headlight") = 1;
        *(int*)NativeStandIn.Slot(native, "Decoration") = (flag & 0x01) != 0 ? 1 : 0;
        return (SoWinFullViewer*)native;
    }

    /// <summary>new SoWinTouchScreen(window): the screen comes with its own touch manager.</summary>
    internal static SoWinTouchScreen* SoWinTouchScreen_new(HWND__* window)
    {
        var screen = NativeStandIn.New("SoWinTouchScreen");
        *(void**)NativeStandIn.Slot(screen, "TouchManager") = NativeStandIn.New("SoTouchManager");
        return (SoWinTouchScreen*)screen;
    }

    /// <summary>Deletes a component and closes its window.</summary>
    internal static void eqgn(IntPtr component)
    {
        var window = NativeWin.Window(component.ToPointer());
        if (window != null && !window.IsDisposed) window.Dispose();
        NativeStandIn.Delete(component.ToPointer());
    }

    /// <summary>Deletes a stereo rendering object.</summary>
    internal static void ecjy(IntPtr stereo)
    {
        NativeStandIn.Delete(stereo.ToPointer());
    }

    internal static void SoStereoParameters_delete(SoStereoParameters* p)
    {
        NativeStandIn.Delete(p);
    }

    // ---- the component's window ----

    /// <summary>SoWinComponent::getWidget: the component's window (none once it is destroyed).</summary>
    internal static HWND__* edbv(SoWinComponent* p)
    {
        var widget = NativeWin.Widget(p);
        return widget == null || widget.IsDisposed ? null : (HWND__*)widget.Handle.ToPointer();
    }

    /// <summary>SoWinGLWidget::getNormalWindow: the window the scene is drawn in.</summary>
    internal static HWND__* edbz(SoWinGLWidget* p)
    {
        return edbv((SoWinComponent*)p);
    }

    /// <summary>SoWinComponent::isVisible.</summary>
    internal static int eqfv(SoWinComponent* p)
    {
        var window = NativeWin.Window(p);
        return window != null && window.Visible ? 1 : 0;
    }

    internal static void SoWinComponent_show(SoWinComponent* p)
    {
        var shell = NativeWin.Shell(p);
        if (shell != null) shell.Show();
        var widget = NativeWin.Widget(p);
        if (widget != null) widget.Show();
    }

    internal static void SoWinComponent_hide(SoWinComponent* p)
    {
        var window = NativeWin.Window(p);
        if (window != null) window.Hide();
    }

    /// <summary>Sizes the component's window (its shell's client area when it has one).</summary>
    internal static void SoWinComponent_setSize(SoWinComponent* p, short width, short height)
    {
        var shell = NativeWin.Shell(p);
        if (shell != null) shell.ClientSize = new Size(width, height);
        else
        {
            var widget = NativeWin.Widget(p);
            if (widget != null) widget.Size = new Size(width, height);
        }
    }

    internal static void SoWinComponent_getSize(SoWinComponent* p, short* width, short* height)
    {
        var widget = NativeWin.Widget(p);
        *width = (short)(widget == null ? 0 : widget.Width);
        *height = (short)(widget == null ? 0 : widget.Height);
    }

    /// <summary>Titles the window that holds the component: its shell, else the form it is in.</summary>
    internal static void SoWinComponent_setTitle(SoWinComponent* p, sbyte* title)
    {
        string text = title == null ? "" : new string(title);
        NativeStandIn.SetObject(p, "Title", text);
        var window = NativeWin.Window(p);
        var form = window == null ? null : (window as Form ?? window.FindForm());
        if (form != null) form.Text = text;
    }

    internal static sbyte* SoWinComponent_getTitle(SoWinComponent* p)
    {
        string text = NativeStandIn.GetObject<string>(p, "Title");
        if (text == null) return null;
        var s = (sbyte*)NativeStandIn.Slot(p, "TitleText");
        int n = Math.Min(text.Length, 511);
        for (int i = 0; i < n; i++) s[i] = (sbyte)(text[i] < 128 ? text[i] : '?');
        s[n] = 0;
        return s;
    }

    // ---- the GL widget ----

    /// <summary>SoWinGLWidget::setCursor: the window takes the cursor.</summary>
    internal static void eqix(SoWinGLWidget* p, HICON__* cursor)
    {
        *(void**)NativeStandIn.Slot(p, "Cursor") = cursor;
        var widget = NativeWin.Widget(p);
        if (widget != null) widget.Cursor = cursor == null ? Cursors.Default : new Cursor(new IntPtr(cursor));
    }

    internal static HICON__* eqiy(SoWinGLWidget* p)
    {
        return (HICON__*)*(void**)NativeStandIn.Slot(p, "Cursor");
    }

    /// <summary>SoWinGLWidget::saveSnapshot: there is no frame buffer to save.</summary>
    internal static int SoWinGLWidget_saveSnapshot(SoWinGLWidget* p, sbyte* filename, int overwrite)
    {
        return 0;
    }

    // ---- the render area ----

    /// <summary>Where the render area hands the events of its window (a SoWinRenderArea.NativeEventCallback).</summary>
    internal static void SoWinRenderArea_setEventCallback(SoWinRenderArea* p, IntPtr callback)
    {
        NativeStandIn.SetObject(p, "EventCallback", callback == IntPtr.Zero ? null
            : Marshal.GetDelegateForFunctionPointer(callback, typeof(IXLAVIK.Inventor.Win.SoWinRenderArea.NativeEventCallback)));
    }

    internal static void SoWinRenderArea_setSceneGraph(SoWinRenderArea* p, SoNode* scene)
    {
        *(void**)NativeStandIn.Slot(p, "SceneGraph") = scene;
        SoWinViewer_sceneChanged((SoWinViewer*)p, scene);
    }

    internal static SoNode* SoWinRenderArea_getSceneGraph(SoWinRenderArea* p)
    {
        return (SoNode*)*(void**)NativeStandIn.Slot(p, "SceneGraph");
    }

    /// <summary>Keeps the colour (read back by getBackgroundColor) and clears the window to it.</summary>
    internal static void SoWinRenderArea_setBackgroundColor(SoWinRenderArea* p, float r, float g, float b)
    {
        var c = (float*)NativeStandIn.Slot(p, "BackgroundColor");
        c[0] = r; c[1] = g; c[2] = b;
        var widget = NativeWin.Widget(p);
        if (widget != null) widget.BackColor = Color.FromArgb(Channel(r), Channel(g), Channel(b));
    }

    static int Channel(float v)
    {
        return (int)Math.Round(Math.Max(0f, Math.Min(1f, v)) * 255f);
    }

    /// <summary>SoWinRenderArea::getBackgroundColor: the 3 floats kept by setBackgroundColor.</summary>
    internal static void* eqka(SoWinRenderArea* p)
    {
        return NativeStandIn.Slot(p, "BackgroundColor");
    }
}

// The touch manager's lists (recognizers, finger ids): the stand-in has no touch input, so both are empty.
internal unsafe partial class UnmanagedManager
{
    internal static global::std.GestureRecognizerVector* SoTouchManager_GetRecognizerList(SoTouchManager* p) { return (global::std.GestureRecognizerVector*)NativeStandIn.Slot(p, "Recognizers"); }
    internal static ulong GestureRecognizerVector_Size(void* vector) { return 0; }
    internal static void* GestureRecognizerVector_At(void* vector, ulong i) { return null; }
    internal static global::std.UIntVector* SoTouchManager_GetAllFingerIds(SoTouchManager* p) { return (global::std.UIntVector*)NativeStandIn.Slot(p, "FingerIds"); }
    internal static ulong UIntVector_Size(void* vector) { return 0; }
    internal static uint* UIntVector_At(void* vector, ulong i) { return null; }
}
