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

        protected internal SoTimerSensor(SoNetBase.ConstructorCommand c) : base(c)
        {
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
