// Stand-in for the toolkit's native core: a render area's scene manager (036, 052, 080, 097 hand it the keys their
// viewer callback takes). The render area makes it the first time it is asked for; it manages the render area's
// scene graph and has the size of its window.
namespace IXLAVIK.Inventor
{
    internal unsafe partial class Module1
    {
        /// <summary>SoWinRenderArea::getSceneManager</summary>
        internal static global::SoSceneManager* eqkp(global::SoWinRenderArea* p0)
        {
            var kept = (void**)NativeStandIn.Slot(p0, "SceneManager");
            if (*kept == null)
            {
                *kept = NativeStandIn.New("SoSceneManager");
                NativeStandIn.SetObject(p0, "SceneManagerWrapper", NativeStandIn.Wrap(*kept, typeof(SoSceneManager)));
            }
            *(void**)NativeStandIn.Slot(*kept, "SceneGraph") = *(void**)NativeStandIn.Slot(p0, "SceneGraph");
            var widget = NativeWin.Widget(p0);
            if (widget != null)
            {
                // A render area sizes its scene manager with its window.
                var size = new SbVec2s((short)widget.Width, (short)widget.Height);
                global::NativeIvSoSceneManager.SoSceneManager_setSize((global::SoSceneManager*)*kept, (global::SbVec2s*)&size, 1f);
                global::NativeIvSoSceneManager.SoSceneManager_setWindowSize((global::SoSceneManager*)*kept, (global::SbVec2s*)&size, 1f);
            }
            return (global::SoSceneManager*)*kept;
        }
    }
}
