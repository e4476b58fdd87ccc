/*
 * Extends the sensor wrapper with a query for the trigger time, reading the native time value back
 * as a managed SbTime.
 */
using System;

namespace IXLAVIK.Inventor.Sensors
{
    public class SoTimerQueueSensor : SoSensor
    {
        protected internal SoTimerQueueSensor(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Binds the wrapper to an existing native sensor; c is ignored and the base always gets
        /// NOINIT.
        /// </summary>
        protected unsafe internal SoTimerQueueSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NOINIT)
        {
            IntPtr handle;
            global::SoTimerQueueSensor* ptr = (global::SoTimerQueueSensor*)obj.ToPointer();
            handle = (IntPtr)ptr;
            SetUnmanagedHandle(handle);
            InitializeManagedFields();
        }

        /// <summary>
        /// <para> Returns the time that the sensor is scheduled to be triggered. </para>
        /// </summary>
        public unsafe SbTime GetTriggerTime()
        {
            IntPtr obj = base.UnmanagedHandle;
            // Copies 8 bytes from the address the native call returns into an SbTime, so that size
            // must match the native time layout.
            SbTime a = SbUtils.Marshall<SbTime>((IntPtr)(void*)global::Module1.ddcz((global::SoTimerQueueSensor*)obj.ToPointer()), 8);
            GC.KeepAlive(this);
            return a;
        }
    }
}
