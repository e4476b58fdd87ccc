// Stand-in for native functions the first programs rest on: the render area (its viewport, the events its callback
// leaves, which go to the scene), the GL widget share context, MPEG recording, lasso selection and pie-chart slice picking.
internal unsafe partial class Module1
{
    /// <summary>SoWinGLWidget::getShareContext: the stand-in has no GL context, so nothing is shared (no context, id 0).</summary>
    internal static void SoWinGLWidget_getShareContext(global::SoWinGLWidget* widget, global::SbGLShareContext* shareContext)
    {
        *shareContext = default(global::SbGLShareContext);
    }
}

internal unsafe partial class Module1
{
    /// <summary>SoWinRenderArea::getViewportRegion: the whole window, at its current size.</summary>
    internal static void* eqke(global::SoWinRenderArea* p0)
    {
        var widget = NativeWin.Widget(p0);
        var slot = NativeStandIn.Slot(p0, "ViewportRegion");
        *(IXLAVIK.Inventor.SbViewportRegion*)slot = widget == null ? default(IXLAVIK.Inventor.SbViewportRegion)
            : new IXLAVIK.Inventor.SbViewportRegion((short)widget.Width, (short)widget.Height);
        return slot;
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// What the native render area does with an event its callback left unhandled: its scene manager applies a
    /// handle-event action with it to the scene graph (the SoEventCallback nodes get it). A viewer that is viewing
    /// keeps the mouse for its camera; keys go on to the scene.
    /// </summary>
    internal static void SoWinRenderArea_processSceneEvent(void* area, IXLAVIK.Inventor.Events.SoEvent ev)
    {
        void* scene = *(void**)NativeStandIn.Slot(area, "SceneGraph");
        if (scene == null) return;
        string className = NativeStandIn.ClassName(area);
        if (className != null && className.EndsWith("Viewer") && *(int*)NativeStandIn.Slot(area, "Viewing") != 0
            && !(ev is IXLAVIK.Inventor.Events.SoKeyboardEvent)) return;
        var action = SoHandleEventAction_new((global::SbViewportRegion*)eqke((global::SoWinRenderArea*)area));
        cxmo(action, (global::SoEvent*)IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(ev).ToPointer());
        NativeStandIn.Apply(action, scene, false);
        NativeStandIn.Delete(action);
    }
}

internal unsafe partial class Module1
{
    /// <summary>SoMPEGNavRenderer::record: from now on the camera's moves are recorded (nothing is encoded here).</summary>
    internal static void SoMPEGNavRenderer_record(global::SoMPEGNavRenderer* p0) { *(int*)NativeStandIn.Slot(p0, "Recording") = 1; }

    /// <summary>SoMPEGNavRenderer::stop: recording stops.</summary>
    internal static void SoMPEGNavRenderer_stop(global::SoMPEGNavRenderer* p0) { *(int*)NativeStandIn.Slot(p0, "Recording") = 0; }
}

internal unsafe partial class Module1
{
    /// <summary>SoExtSelection::select(root, lasso, viewport, shift): which shapes the lasso surrounds is the engine's
    /// projection, which the stand-in does not compute; nothing is selected and no filter callback is called.</summary>
    internal static void SoExtSelection_select(global::SoExtSelection* selection, global::SoNode* root, int numCoords, global::SbVec2f* lasso, global::SbViewportRegion* vp, int shiftKeyDown) { }
}

internal unsafe partial class Module1
{
    /// <summary>PoPieChart::getPickedSliceNumber: the slices are the engine's shapes, which the stand-in does not build,
    /// so no path goes through one.</summary>
    internal static int PoPieChart_getPickedSliceNumber(global::PoPieChart* chart, global::SoPath* path, int* sliceNumber) { return 0; }
}
