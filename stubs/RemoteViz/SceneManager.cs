// Stand-in for the toolkit's native core: the viewport region of a scene manager (the remote render areas' scene
// managers are asked for it). It is the whole window of the size last set (SoSceneManager_setWindowSize keeps it
// under "WindowSize"), else the default region.
internal unsafe partial class NativeIvSoSceneManager
{
    internal static System.IntPtr getViewportRegion(global::IXLAVIK.Inventor.SoSceneManager* manager)
    {
        var size = *(IXLAVIK.Inventor.SbVec2s*)NativeStandIn.Slot(manager, "WindowSize");
        var region = (IXLAVIK.Inventor.SbViewportRegion*)NativeStandIn.Slot(manager, "ViewportRegion");
        *region = size[0] > 0 && size[1] > 0 ? new IXLAVIK.Inventor.SbViewportRegion(size) : IXLAVIK.Inventor.SbViewportRegion.Default;
        return new System.IntPtr(region);
    }
}
