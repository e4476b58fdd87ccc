/*
 * Wraps a native one-shot sensor and adds nothing to its delay-queue base except construction: the
 * public constructor asks the native side for a new object by type name, adopts that pointer as
 * the handle, then calls SetNativeFunction.
 */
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
    ///  Class to implement a one-shot sensor, which can be scheduled by some
    /// Sensor callback to be executed at some particular time
    /// </summary>
    public class SoOneShotSensor : SoDelayQueueSensor
    {
#region Dispose logic

         
        /// <summary>
        /// Used when a native sensor already exists; its address becomes the handle, and managed
        /// fields are initialized afterwards.
        /// </summary>
        protected internal unsafe SoOneShotSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoOneShotSensor* par_internalObject = (global::SoOneShotSensor*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }

        public unsafe SoOneShotSensor() : this(new IntPtr(global::Module1.NewNativeObject("SoOneShotSensor")), SoNetBase.ConstructorCommand.CreateInstance) { SetNativeFunction(); }

         
        protected internal SoOneShotSensor(SoNetBase.ConstructorCommand c) : base( c )
        {
        }
         
#endregion Dispose logic

    }
}
