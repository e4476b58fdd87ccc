namespace IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents;
using System;


/// <summary>
/// Flies the camera from its current pose to face a seek point over Duration seconds.
/// </summary>
internal class SeekAnimator : Animator
{
    private SceneInteractor _sceneInteractor;
    private SbViewportRegion _vpRegion;

    private SbVec3f _saveCameraPosition;
    private SbRotation _saveCameraOrientation;
    private SbRotation _newCameraOrientation;
    private SbVec3f _newCameraPosition;
    private SbTime _startTime;

    private readonly bool _isAutoClippingPlanes;

    /// <summary>
    /// Constructor
    /// </summary>
    public SeekAnimator(SceneInteractor sceneInteractor)
    {
        _sceneInteractor = sceneInteractor;
        _isAutoClippingPlanes = SoPreferences.GetBool("IXLAVIK_SCENE_EXAMINER_AUTO_CLIPPING_PLANES", true);

        // Seconds; 0 jumps to the end pose right away.
        Duration = 2f;
        // Percent of the current distance to the seek point kept at the end; 50 stops halfway.
        RelativeDistance = 50f;
    }

    public float Duration { get; set; }

    public float RelativeDistance { get; set; }

    public void SetUp(SbVec3f seekPoint, SbViewportRegion vpRegion)
    {
        _vpRegion = vpRegion;

        // compute the rotation needed to move camera so it points to seek point and
        // seekDistance from it
        SbVec3f forwardDirection = new();
        SbMatrix mx = new SbMatrix();

        SoCamera camera = _sceneInteractor.Camera;
        _saveCameraPosition = camera.position.Value;
        _saveCameraOrientation = camera.orientation.Value;

        SbVec3f seekDir = seekPoint - camera.position.Value;
        // With 20 units to the point and RelativeDistance 50, the camera ends 10 units away.
        float seekDistance = seekDir.Length() * (RelativeDistance / 100.0f);
        // Focal distance is changed right away, before any animation step.
        camera.focalDistance.Value = seekDistance;


        mx.SetRotate(camera.orientation.Value);
        // The camera looks down its local -Z; the third matrix row gives that direction in world
        // space.
        forwardDirection.SetValue(-mx[2, 0], -mx[2, 1], -mx[2, 2]);

        SbRotation diffrot = new SbRotation();
        diffrot.SetValue(forwardDirection, seekPoint - camera.position.Value);
        // Turns the current view direction onto the direction to the seek point.
        _newCameraOrientation = camera.orientation.Value * diffrot;

        // compute where the camera position should be by doing a rotation
        mx.SetRotate(_newCameraOrientation);
        forwardDirection.SetValue(-mx[2, 0], -mx[2, 1], -mx[2, 2]);
        // Backs off from the seek point along the new view direction by seekDistance.
        _newCameraPosition = seekPoint - seekDistance * forwardDirection;
    }

    public override void Start()
    {
        if (Duration == 0)
        {
            InterpolateSeekAnimation(1.0f);
        }
        else
        {
            base.Start();
            _startTime = RealTimeField.Value;
        }
    }

    protected override void Animate()
    {
        SbTime realTime = Animator.RealTimeField.Value;
        float stepTime = (float)(realTime - _startTime).GetValue();

        // A first call in the same tick would give t = 0 and no motion, so one 1/72 s frame is
        // assumed.
        if (stepTime == 0.0) // invoked in the same millisecond (now ?)
            stepTime = 1.0f / 72.0f;  // Assume 72 fps ( 72 fps looks great, you
                                      // will seldom be able to notice anything
                                      // better)

        float t = (stepTime / Duration); // Step time normalized against total

        if (t > 1.0f)
            t = 1.0f;
        else
        if ((1.0f - t) < 0.0001f)
            t = 1.0f;

        InterpolateSeekAnimation(t);

        if (t == 1.0f) // Animation has finished, so stop it.
            Stop();
    }

    /// <summary>
    /// Interpolate camera according to value t (usually a time information)
    /// </summary>
    /// <param name="t">noramlized value from [0.0;1.0]</param>
    private void InterpolateSeekAnimation(float t)
    {
        // Cosine ease in and out: t 0.5 gives 0.5, t 0.25 gives about 0.146.
        float ss = 0.5f - 0.5f * (float)Math.Cos(t * Math.PI); // value [0.0;1.0]

        _sceneInteractor.CameraInteractor.SetOrientation(SbRotation.Slerp(_saveCameraOrientation, _newCameraOrientation, ss));
        _sceneInteractor.CameraInteractor.SetPosition(_saveCameraPosition + (_newCameraPosition - _saveCameraPosition) * ss);

        if (_isAutoClippingPlanes)
            _sceneInteractor.AdjustClippingPlanes(_vpRegion);
    }
}
