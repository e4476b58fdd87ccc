// Stand-in for the toolkit's native camera interactor: a new interactor keeps the camera it was made for and
// gives it back. The camera moves (orbit, pan, dolly, ...) are the engine's: the stand-in computes none of them.
// The same function stands in h-wpf's stubs/Wpf/CameraInteractor.cs: keep one when both are merged.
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
}
