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
    ///  Class to implement an idle sensor, whose callback is executed
    /// whenever nothing is happening (idle time).  It can be created with
    /// a priority, but this is really only relevant if there are timer
    /// sensors (since idle sensors are only triggered when nothing else
    /// is going on).
    /// </summary>
    public class SoIdleSensor : SoDelayQueueSensor
    {
#region Dispose logic

         
        /// <summary>
        /// Adopts an existing native idle sensor pointer as the handle; the command argument is not
        /// used.
        /// </summary>
        protected internal unsafe SoIdleSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoIdleSensor* par_internalObject = (global::SoIdleSensor*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }

        public unsafe SoIdleSensor() : this(new IntPtr(global::Module1.NewNativeObject("SoIdleSensor")), SoNetBase.ConstructorCommand.CreateInstance) { SetNativeFunction(); }

         
        /// <summary>
        /// Forwards the command to the delay-queue base without initialising managed fields.
        /// </summary>
        protected internal SoIdleSensor(SoNetBase.ConstructorCommand c) : base( c )
        {
        }
         
#endregion Dispose logic

    }
}
