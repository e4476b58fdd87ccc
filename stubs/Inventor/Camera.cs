// Stand-in for the toolkit's native core: a camera's view volume (074's touch handlers and 064's magnifier map
// window points through it), made from the camera's fields with the toolkit's own SbViewVolume.
namespace IXLAVIK.Inventor
{
    internal unsafe partial class Module1
    {
        /// <summary>SoCamera::getViewVolume(useAspectRatio): the camera's field aspect ratio when useAspectRatio is 0.</summary>
        internal static void SoCamera_getViewVolumeAspect(global::SoCamera* p0, float p1, global::IXLAVIK.Inventor.SbViewVolume* p2)
        {
            float aspect = p1 != 0 ? p1 : CameraField<float>(p0, "aspectRatio");
            float near = CameraField<float>(p0, "nearDistance"), far = CameraField<float>(p0, "farDistance");
            var volume = new global::IXLAVIK.Inventor.SbViewVolume();
            if (NativeStandIn.ClassName(p0) == "SoPerspectiveCamera")
                volume.Perspective(CameraField<float>(p0, "heightAngle"), aspect, near, far);
            else
            {
                float halfHeight = CameraField<float>(p0, "height") / 2;
                volume.Ortho(-halfHeight * aspect, halfHeight * aspect, -halfHeight, halfHeight, near, far);
            }
            volume.RotateCamera(CameraField<global::IXLAVIK.Inventor.SbRotation>(p0, "orientation"));
            volume.TranslateCamera(CameraField<global::IXLAVIK.Inventor.SbVec3f>(p0, "position"));
            *p2 = volume;
        }

        static T CameraField<T>(void* camera, string name) where T : unmanaged
        {
            return *(T*)NativeStandIn.Slot(NativeStandIn.Field(camera, name), "Value");
        }
    }
}
