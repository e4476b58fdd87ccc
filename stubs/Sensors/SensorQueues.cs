// Stand-in for the toolkit's native core: the sensor manager, in its plainest working form.
// A sensor made in .NET hands its native sensor a callback (SoSensor_setFunction). Scheduling puts the
// native sensor in the timer queue (timer and alarm sensors, due at their trigger time) or in the delay
// queue (the others, due at the next processing). SoDB.ProcessEvents (SoDB_ProcessEvents) triggers what
// is due; a timer sensor is put back one interval later. Processing sets the global field realTime to the
// current time, so the sensors attached to it are due each time. A system timer handed in (SoDB::setSystemTimer)
// is given a task that processes the queues every 10 ms, and is started while sensors wait.
// Times are kept in the slots the generated getters read: "Interval", "BaseTime", "TriggerTime".
using System;
using System.Collections.Generic;

internal static unsafe partial class NativeStandIn
{
    static readonly List<IntPtr> delayQueue = new List<IntPtr>();
    static readonly List<IntPtr> timerQueue = new List<IntPtr>();
    static readonly Dictionary<IntPtr, IntPtr> attached = new Dictionary<IntPtr, IntPtr>();
    static IXLAVIK.Inventor.Sensors.SoSystemTimer systemTimer;

    static bool InTimerQueue(void* sensor)
    {
        var name = ClassName(sensor);
        return name == "SoTimerSensor" || name == "SoAlarmSensor" || name == "SoFileSensor";
    }

    static double Seconds(void* sensor, string key)
    {
        var t = (IXLAVIK.Inventor.SbTime*)Slot(sensor, key);
        return t->GetValue();
    }

    static void SetSeconds(void* sensor, string key, double seconds)
    {
        *(IXLAVIK.Inventor.SbTime*)Slot(sensor, key) = new IXLAVIK.Inventor.SbTime(seconds);
    }

    /// <summary>A timer's interval, or 1/30 s if unset.</summary>
    static double Interval(void* sensor)
    {
        double interval = Seconds(sensor, "Interval");
        return interval <= 0 ? 1.0 / 30.0 : interval;
    }

    static double Now()
    {
        return IXLAVIK.Inventor.SbTime.GetTimeOfDay().GetValue();
    }

    internal static void Schedule(void* sensor)
    {
        var s = new IntPtr(sensor);
        lock (gate)
        {
            if (InTimerQueue(sensor))
            {
                if (ClassName(sensor) != "SoAlarmSensor")
                {
                    // A timer triggers one interval after its base time (the time it is scheduled,
                    // unless a base time was set), at the first such time still to come.
                    double interval = Interval(sensor);
                    double now = Now(), next = Seconds(sensor, "BaseTime");
                    if (next <= 0) next = now;
                    next += interval;
                    if (next < now) next += Math.Ceiling((now - next) / interval) * interval;
                    SetSeconds(sensor, "TriggerTime", next);
                }
                if (!timerQueue.Contains(s)) timerQueue.Add(s);
            }
            else if (!delayQueue.Contains(s)) delayQueue.Add(s);
        }
        StartSystemTimer();
    }

    internal static void Unschedule(void* sensor)
    {
        var s = new IntPtr(sensor);
        lock (gate)
        {
            timerQueue.Remove(s);
            delayQueue.Remove(s);
        }
    }

    internal static bool IsScheduled(void* sensor)
    {
        var s = new IntPtr(sensor);
        lock (gate) return timerQueue.Contains(s) || delayQueue.Contains(s);
    }

    static void Trigger(IntPtr sensor)
    {
        var function = GetObject<Action>(sensor.ToPointer(), "Function");
        if (function != null) function();
    }

    /// <summary>SoDB::processEvents: triggers the timers that are due, then the delay queue as it stands.</summary>
    internal static void ProcessSensors()
    {
        var due = new List<IntPtr>();
        var realTime = new IntPtr(UnmanagedCodeModule.RealTimeNow());
        lock (gate)
        {
            double now = Now();
            foreach (var s in timerQueue)
                if (Seconds(s.ToPointer(), "TriggerTime") <= now) due.Add(s);
            foreach (var s in due)
            {
                timerQueue.Remove(s);
                if (ClassName(s.ToPointer()) != "SoAlarmSensor")
                {
                    // The timer goes back in its queue at its next time before its callback runs.
                    double interval = Interval(s.ToPointer());
                    double next = Seconds(s.ToPointer(), "TriggerTime") + interval;
                    if (next <= now) next = now + interval;
                    SetSeconds(s.ToPointer(), "TriggerTime", next);
                    timerQueue.Add(s);
                }
            }
            foreach (var a in attached)
                if (a.Value == realTime && !delayQueue.Contains(a.Key)) delayQueue.Add(a.Key);
            var delayed = new List<IntPtr>(delayQueue);
            delayed.Sort((a, b) => (*(uint*)Slot(a.ToPointer(), "Priority")).CompareTo(*(uint*)Slot(b.ToPointer(), "Priority")));
            delayQueue.Clear();
            due.AddRange(delayed);
        }
        foreach (var s in due) Trigger(s);
    }

    /// <summary>SoDB::setSystemTimer: the timer processes the queues (its task), every 10 ms, as the WinForms
    /// message loop does (SensorPump).</summary>
    internal static void SetSystemTimer(void* timer)
    {
        var kept = (IXLAVIK.Inventor.Sensors.SoSystemTimer)Wrap(timer, typeof(IXLAVIK.Inventor.Sensors.SoSystemTimer));
        if (kept != null)
        {
            kept.SetTask((IXLAVIK.Inventor.Sensors.SoSystemTimerTask)Wrap(New("SoSystemTimerTask"), typeof(IXLAVIK.Inventor.Sensors.SoSystemTimerTask)));
            kept.SetRepeat(true);
            kept.SetDelay(10);
        }
        systemTimer = kept;
        lock (gate) if (timerQueue.Count == 0 && delayQueue.Count == 0) return;
        StartSystemTimer();
    }

    static void StartSystemTimer()
    {
        var timer = systemTimer;
        if (timer != null && !timer.IsPending()) timer.Start();
    }

    internal static void Attach(void* sensor, void* watched)
    {
        lock (gate)
        {
            if (watched == null) attached.Remove(new IntPtr(sensor));
            else attached[new IntPtr(sensor)] = new IntPtr(watched);
        }
    }

    internal static void* Attached(void* sensor)
    {
        lock (gate)
        {
            IntPtr w;
            return attached.TryGetValue(new IntPtr(sensor), out w) ? w.ToPointer() : null;
        }
    }
}

internal unsafe partial class Module1
{
    internal static void SoSensor_setFunction(global::SoSensor* sensor, Action function) { NativeStandIn.SetObject(sensor, "Function", function); }

    internal static void SoSensor_schedule(global::SoSensor* sensor) { NativeStandIn.Schedule(sensor); }

    internal static void SoSensor_unschedule(global::SoSensor* sensor) { NativeStandIn.Unschedule(sensor); }

    /// <summary>delete sensor: it leaves its queue and stops watching what it was attached to.</summary>
    internal static void SoSensor_delete(global::SoSensor* sensor)
    {
        NativeStandIn.Unschedule(sensor);
        NativeStandIn.Attach(sensor, null);
        NativeStandIn.Delete(sensor);
    }

    /// <summary>SoSystemTimerTask::run: the task a system timer is given processes the sensor queues.</summary>
    internal static void SoSystemTimerTask_run(global::SoSystemTimerTask* task) { NativeStandIn.ProcessSensors(); }

    internal static int SoSensor_isScheduled(global::SoSensor* sensor) { return NativeStandIn.IsScheduled(sensor) ? 1 : 0; }

    internal static void SoTimerSensor_setInterval(global::SoTimerSensor* sensor, global::SbTime* interval)
    {
        *(IXLAVIK.Inventor.SbTime*)NativeStandIn.Slot(sensor, "Interval") = *(IXLAVIK.Inventor.SbTime*)interval;
    }

    internal static void SoTimerSensor_setBaseTime(global::SoTimerSensor* sensor, global::SbTime* baseTime)
    {
        *(IXLAVIK.Inventor.SbTime*)NativeStandIn.Slot(sensor, "BaseTime") = *(IXLAVIK.Inventor.SbTime*)baseTime;
    }

    internal static void attachSoField(global::SoFieldSensor* sensor, global::SoField* field) { NativeStandIn.Attach(sensor, field); }

    internal static void detachSoField(global::SoFieldSensor* sensor) { NativeStandIn.Attach(sensor, null); }

    internal static global::SoField* getAttachedSoField(global::SoFieldSensor* sensor) { return (global::SoField*)NativeStandIn.Attached(sensor); }

    internal static void attachSoNode(global::SoNodeSensor* sensor, global::SoNode* node) { NativeStandIn.Attach(sensor, node); }

    internal static void detachSoNode(global::SoNodeSensor* sensor) { NativeStandIn.Attach(sensor, null); }

    internal static global::SoNode* getAttachedSoNode(global::SoNodeSensor* sensor) { return (global::SoNode*)NativeStandIn.Attached(sensor); }
}

internal unsafe partial class UnmanagedCodeModule
{
    /// <summary>SoDB::processEvents</summary>
    internal static void SoDB_ProcessEvents() { NativeStandIn.ProcessSensors(); }

    internal static void SoDB_SetSystemTimer(global::SoSystemTimer* timer) { NativeStandIn.SetSystemTimer(timer); }
}
