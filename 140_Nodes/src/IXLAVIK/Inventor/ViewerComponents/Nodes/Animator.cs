/*
 * Base class for animations driven by the global realTime field. Start attaches a field sensor to
 * that field and schedules it, so each trigger calls the subclass's Animate. Stop detaches and
 * unschedules it. Whether the sensor has an attached field is the running flag, so a repeated
 * Start or Stop raises no second event.
 */
namespace IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Sensors;
using System;


internal abstract class Animator
{
    public event EventHandler? AnimationStarted;
    public event EventHandler? AnimationStopped;
    /// <summary>
    /// Shared by every subclass; subclasses read its value to measure elapsed time since their own
    /// start.
    /// </summary>
    protected static readonly SoSFTime RealTimeField = (SoSFTime)SoDB.GetGlobalField("realTime");

    private readonly SoFieldSensor _animationSensor;

    protected abstract void Animate();

    protected Animator()
    {
        _animationSensor = new SoFieldSensor { Action = AnimationCB };
    }

    private void AnimationCB(SoSensor sensor)
    {
        Animate();
    }

    protected virtual void OnAnimationStarted(EventArgs e)
    {
        AnimationStarted?.Invoke(this, e);
    }

    protected virtual void OnAnimationStopped(EventArgs e)
    {
        AnimationStopped?.Invoke(this, e);
    }

    public virtual void Start()
    {
        if (_animationSensor.GetAttachedField() == null)
        {
            _animationSensor.Attach(RealTimeField);
            // Scheduling queues the sensor so Animate runs without waiting for realTime to change
            // first.
            _animationSensor.Schedule();
            OnAnimationStarted(EventArgs.Empty);
        }
    }

    public virtual void Stop()
    {
        if (_animationSensor.GetAttachedField() != null)
        {
            _animationSensor.Detach();
            _animationSensor.Unschedule();
            OnAnimationStopped(EventArgs.Empty);
        }
    }
}
