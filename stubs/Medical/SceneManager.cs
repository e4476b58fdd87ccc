// Stand-in for the toolkit's native core: a render area's scene manager (036, 052, 080, 097 hand it the keys their
// viewer callback takes). The render area makes it the first time it is asked for; it manages the render area's
// scene graph.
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
            return (global::SoSceneManager*)*kept;
        }
    }
}
