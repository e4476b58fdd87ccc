// Stand-in for the toolkit's native camera interactor: a new interactor keeps the camera it was made for and
// gives it back. The camera moves (orbit, pan, dolly, ...) are the engine's: the stand-in computes none of them,
// and the points it would compute (focal point, point projected on a plane) are the origin.
internal unsafe partial class NativeMethods
{
    /// <summary>SoCameraInteractor::getNewInstance: a new interactor holding its camera.</summary>
    internal static global::SoCameraInteractor* SoCameraInteractor_GetNewInstance(global::SoCamera* camera)
    {
        if (camera == null) return null;
        var interactor = NativeStandIn.New("SoCameraInteractor");
        *(void**)NativeStandIn.Slot(interactor, "Camera") = camera;
        return (global::SoCameraInteractor*)interactor;
    }

    internal static System.IntPtr SoCameraInteractor_GetFocalPoint(global::SoCameraInteractor* interactor)
    {
        return new System.IntPtr(NativeStandIn.Slot(interactor, "FocalPoint"));
    }

    internal static System.IntPtr SoCameraInteractor_ProjectToPlane(global::SoCameraInteractor* interactor, global::SbVec2f* position, float distFromEye, global::SbViewportRegion* vpRegion)
    {
        return new System.IntPtr(NativeStandIn.Slot(interactor, "ProjectedPoint"));
    }
}
