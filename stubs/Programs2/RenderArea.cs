// Stand-in for the native render area's viewport region (074): the whole window, at its present size.
namespace IXLAVIK.Inventor
{
internal unsafe partial class Module1
{
    /// <summary>SoWinRenderArea::getViewportRegion</summary>
    internal static void* eqke(global::SoWinRenderArea* p)
    {
        short width, height;
        global::Module1.SoWinComponent_getSize((global::SoWinComponent*)p, &width, &height);
        var region = (SbViewportRegion*)NativeStandIn.Slot(p, "ViewportRegion");
        *region = new SbViewportRegion(width, height);
        return region;
    }
}
}
