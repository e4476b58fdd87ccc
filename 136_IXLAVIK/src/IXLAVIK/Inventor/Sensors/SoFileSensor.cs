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
    ///  Class to implement a file sensor, which can sense changes in a
    ///  file (or number of files) and trigger a callback when they occur.
    ///  Executes callback at the scheduled time; the callback
    /// performs its function then calls SoSensor::NextTrigger(),
    /// which will reschedule the sensor if its interval is non-zero.
    /// 
    /// Has different semantics depending on whether it is scheduled or not
    /// at the time the file monitor is triggered. 
    /// </summary>
    public class SoFileSensor : SoTimerSensor
    {
#region Dispose logic

         
        /// <summary>
        /// Adopts an existing native file sensor pointer as the handle.
        /// </summary>
        protected internal unsafe SoFileSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoFileSensor* par_internalObject = (global::SoFileSensor*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }

         
        /// <summary>
        /// Forwards the command to the timer sensor base.
        /// </summary>
        protected internal SoFileSensor(SoNetBase.ConstructorCommand c) : base( c )
        {
        }
         
#endregion Dispose logic

#region Public methods

        /// <summary>
        ///  This method clears all existing files from the sensor
        /// </summary>
        public unsafe void ClearFiles()
        {
            // Removes every watched file in one call.
            global::Module1.clearFiles(( global::SoFileSensor *)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }

#endregion  Methods
    }
}
