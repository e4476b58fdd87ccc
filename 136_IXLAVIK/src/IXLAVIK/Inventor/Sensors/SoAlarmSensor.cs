using System;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.ViewerComponents;
using IXLAVIK.Inventor.Sensors;

namespace IXLAVIK.Inventor.Sensors
{
    /// <summary>
    ///  Class to implement a alarm sensor, which can be scheduled by some
    /// Sensor callback to be executed at some particular time
    /// </summary>
    public class SoAlarmSensor : SoTimerQueueSensor
    {
#region Dispose logic

         
        /// <summary>
        /// Adopts an existing native alarm sensor pointer as the handle; the command argument is
        /// not used.
        /// </summary>
        protected internal unsafe SoAlarmSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoAlarmSensor* par_internalObject = (global::SoAlarmSensor*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }

         
        /// <summary>
        /// Forwards the command to the timer-queue base.
        /// </summary>
        protected internal SoAlarmSensor(SoNetBase.ConstructorCommand c) : base( c )
        {
        }
         
#endregion Dispose logic

#region Public methods

        /// <summary>
        ///  Get time that alarm time is set for
        ///
        ///  Use:
        ///  public
        /// </summary>
        public unsafe SbTime GetTime()
        {
            // Copies 8 bytes from the native time value into a managed SbTime, so the result is a
            // snapshot, not a live link to the alarm.
            SbTime __ret = SbUtils.Marshall<SbTime>((IntPtr)global::Module1.getAlarmSensorTime(( global::SoAlarmSensor *)this.UnmanagedHandle.ToPointer()), 8);
            GC.KeepAlive(this);
            return __ret;
        }

#endregion  Methods
    }
}
