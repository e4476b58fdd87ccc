using System;

namespace IXLAVIK.Inventor.Sensors
{
    /// <summary>
    /// Periodic sensor; interval and base time are read back from native memory.
    /// </summary>
    public class SoTimerSensor : SoTimerQueueSensor
    {
        protected unsafe internal SoTimerSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NOINIT)
        {
            IntPtr handle;
            global::SoTimerSensor* ptr = (global::SoTimerSensor*)obj.ToPointer();
            handle = (IntPtr)ptr;
            SetUnmanagedHandle(handle);
            InitializeManagedFields();
        }

        public unsafe SoTimerSensor() : this(new IntPtr(global::Module1.NewNativeObject("SoTimerSensor")), SoNetBase.ConstructorCommand.CreateInstance) { SetNativeFunction(); }

        protected internal SoTimerSensor(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// <para> Sets the interval time between scheduled trigger events. </para>
        /// </summary>
        public unsafe void SetInterval(SbTime interval)
        {
            IntPtr obj = base.UnmanagedHandle;
            global::Module1.SoTimerSensor_setInterval((global::SoTimerSensor*)obj.ToPointer(), (global::SbTime*)&interval);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// <para> Sets the time on which the interval is based. </para>
        /// </summary>
        public unsafe void SetBaseTime(SbTime baseTime)
        {
            IntPtr obj = base.UnmanagedHandle;
            global::Module1.SoTimerSensor_setBaseTime((global::SoTimerSensor*)obj.ToPointer(), (global::SbTime*)&baseTime);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// <para> Returns the interval time between scheduled trigger events. </para>
        /// </summary>
        public unsafe SbTime GetInterval()
        {
            IntPtr obj = base.UnmanagedHandle;
            // Copies the 8-byte native interval into an SbTime.
            SbTime a = SbUtils.Marshall<SbTime>((IntPtr)(void*)global::Module1.ddde((global::SoTimerSensor*)obj.ToPointer()), 8);
            GC.KeepAlive(this);
            return a;
        }

        /// <summary>
        /// <para> Returns the time on which the interval is based. </para>
        /// </summary>
        public unsafe SbTime GetBaseTime()
        {
            IntPtr obj = base.UnmanagedHandle;
            SbTime a = SbUtils.Marshall<SbTime>((IntPtr)(void*)global::Module1.dddd((global::SoTimerSensor*)obj.ToPointer()), 8);
            GC.KeepAlive(this);
            return a;
        }
    }
}
