// Stand-in for the toolkit's native core: the render area's viewport region (064 places its dragger from it).
// The same function stands in h-p1's stubs/Programs1/Win.cs: keep one when both are merged.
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
