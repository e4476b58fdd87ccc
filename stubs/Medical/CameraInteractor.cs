// Stand-in for the toolkit's native core: the camera interactor that MedicalHelper.DollyZoom uses. An
// interactor keeps its camera (GetCamera reads it back); a dolly scales an orthographic camera's height, or
// moves a perspective camera along its view direction so that its distance to the focal point is scaled.
using Camera = IXLAVIK.Inventor.Nodes.SoCamera;
using OrthographicCamera = IXLAVIK.Inventor.Nodes.SoOrthographicCamera;
using Vec3f = IXLAVIK.Inventor.SbVec3f;

internal unsafe partial class NativeMethods
{
    internal static global::SoCameraInteractor* SoCameraInteractor_GetNewInstance(global::SoCamera* camera)
    {
        if (camera == null) return null;
        var interactor = NativeStandIn.New("SoCameraInteractor");
        *(void**)NativeStandIn.Slot(interactor, "Camera") = camera;
        return (global::SoCameraInteractor*)interactor;
    }

    internal static void SoCameraInteractor_Dolly(global::SoCameraInteractor* interactor, float delta)
    {
        var camera = (Camera)NativeStandIn.Wrap(*(void**)NativeStandIn.Slot(interactor, "Camera"), typeof(Camera));
        if (camera == null) return;
        var ortho = camera as OrthographicCamera;
        if (ortho != null) { ortho.height.Value = ortho.height.Value * delta; return; }
        float distance = camera.focalDistance.Value;
        Vec3f direction;
        camera.orientation.Value.MultVec(new Vec3f(0.0f, 0.0f, -1.0f), out direction);
        camera.position.Value = camera.position.Value + direction * (distance - distance * delta);
        camera.focalDistance.Value = distance * delta;
    }
}
