namespace IXLAVIK.Inventor.Sensors
{
    using System;
    using System.Runtime.CompilerServices;
    using IXLAVIK.Inventor;
    
    
    public  partial class SoDelayQueueSensor : IXLAVIK.Inventor.Sensors.SoSensor {
        
        /// <summary>
        /// Constructor. This function only called by native code. Managed code should use following ctor:
        /// SoDelayQueueSensor(function, data)
        /// </summary>
        /// <param name="obj">Native object to encapsulate.</param>
        /// <param name="c">General parameter to distinquish between different ctors of wrapped type</param>
        protected internal unsafe SoDelayQueueSensor(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default) {
            // Unlike most wrappers here, this has no try/finally and passes no ownership flag. A
            // throw in InitializeManagedFields leaves the object undisposed.
            global::System.IntPtr localunmanagedHandle;
            global::SoDelayQueueSensor* tmpobj = ((global::SoDelayQueueSensor*)(obj.ToPointer()));
            localunmanagedHandle = new global::System.IntPtr(tmpobj);
            this.SetUnmanagedHandle(localunmanagedHandle);
            this.InitializeManagedFields();
        }
        
        protected internal SoDelayQueueSensor(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        /// <summary>
        /// Sets and gets the priority for this particular sensor. This
        /// will determine where in the priority list this sensor will be
        /// inserted. Default priority is given by getDefaultPriority().
        /// getPriority returns the actual priority for the sensor.
        /// </summary>
        public unsafe void SetPriority(uint pri) {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            // Priority decides where the sensor is inserted in the delay queue. The value is
            // passed through unchanged.
            global::NativeMethods.SoDelayQueueSensor_SetPriority(((global::SoDelayQueueSensor*)(tmpthis.ToPointer())), pri);
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe uint GetPriority() {
            global::System.IntPtr tmpthis;
            uint retValue;
            tmpthis = this.UnmanagedHandle;
            retValue = global::NativeMethods.SoDelayQueueSensor_GetPriority(((global::SoDelayQueueSensor*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
            return retValue;
        }
        
        public static uint GetDefaultPriority() {
            // This is static and may be the first call into the bindings, so SoNetBase is
            // initialized first.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return global::NativeMethods.SoDelayQueueSensor_GetDefaultPriority();
        }
    }
}
