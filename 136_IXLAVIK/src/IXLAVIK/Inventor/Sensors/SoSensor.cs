/*
 * Wraps a native sensor whose trigger calls back into .NET. SetNativeFunction gives the native
 * sensor a delegate for OnTrigger, which reads Action at trigger time and calls it with this
 * wrapper. Schedule, Unschedule and IsScheduled forward to the native sensor. Each constructor
 * registers a weak reference, which DisposeInternal removes. Disposal also clears Action and, for
 * an owned native sensor, queues the native delete with PanObjectManager.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace IXLAVIK.Inventor.Sensors
{
    public partial class SoSensor : SoNetBase
    {
        /// <summary>
        /// Held in a static field, so the delegate handed to ScheduleDelete is one long-lived
        /// instance.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate = DeleteNative;

        /// <summary>
        /// Deletes the native object the wrapper owns.
        /// </summary>
        private static unsafe void DeleteNative(System.IntPtr handle)
        {
            global::Module1.SoSensor_delete((global::SoSensor*)handle.ToPointer());
        }

        /// <summary>
        /// OnTrigger reads this afresh on each trigger, so a new Action applies from the next
        /// trigger without registering again.
        /// </summary>
        internal SoSensor.SensorCB m_action;

        ///<summary>
        /// <para>Callback that is invoked when the sensor is triggered.</para>
        ///</summary>
        public SoSensor.SensorCB Action
        {
            get { return m_action; }
            set { m_action = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)]bool disposingManaged)
        {
            if (!base.HasDispose)
            {
                PanReferenceManager.RemoveWeakReference(this);
                if (Action != null)
                {
                    // After dispose, a late trigger finds null and does nothing.
                    Action = null;
                }
                if (base.DeleteUnmanagedWhenDisposing)
                {
                    if (base.UnmanagedHandleNoThrow != IntPtr.Zero)
                    {
                        IntPtr a = base.UnmanagedHandleNoThrow;
                        PanObjectManager.ScheduleDelete(deleteDelegate, a, base.GetType(), disposingManaged);
                    }
                    else
                    {
                        Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", base.GetType().FullName));
                    }
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        protected void InitializeManagedFields()
        {
            m_action = null;
        }

        /// <summary>
        /// No native handle is set here; a subclass must bind one before Schedule or the other
        /// native calls are used.
        /// </summary>
        protected SoSensor() : base(SoNetBase.ConstructorCommand.NOINIT)
        {
            InitializeManagedFields();
            PanReferenceManager.AllocWeakReference(this);
        }

        protected internal SoSensor(SoNetBase.ConstructorCommand c) : base(c)
        {
            PanReferenceManager.AllocWeakReference(this);
        }

        protected unsafe internal SoSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NOINIT)
        {
            IntPtr handle;
            global::SoSensor* ptr = (global::SoSensor*)obj.ToPointer();
            handle = (IntPtr)ptr;
            SetUnmanagedHandle(handle);
            InitializeManagedFields();
            PanReferenceManager.AllocWeakReference(this);
        }

        /// <summary>
        /// Gives the native sensor of a sensor made in .NET its callback: when the native sensor
        /// triggers, Action runs with this sensor.
        /// </summary>
        internal unsafe void SetNativeFunction()
        {
            // Sensors made in .NET need this; for example, the public SoTimerSensor constructor
            // calls it right after creating its native sensor, which is how Action can run.
            global::Module1.SoSensor_setFunction((global::SoSensor*)UnmanagedHandle.ToPointer(), new System.Action(OnTrigger));
            GC.KeepAlive(this);
        }

        private void OnTrigger()
        {
            // The local copy means a concurrent change of Action to null between the check and the
            // call cannot throw a NullReferenceException.
            SoSensor.SensorCB action = m_action;
            if (action != null)
                action(this);
        }

        ///<summary>
        /// <para>Schedules the sensor: it triggers when its queue is next processed.</para>
        ///</summary>
        public unsafe void Schedule()
        {
            global::Module1.SoSensor_schedule((global::SoSensor*)UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }

        ///<summary>
        /// <para>Removes the sensor from its queue.</para>
        ///</summary>
        public unsafe void Unschedule()
        {
            global::Module1.SoSensor_unschedule((global::SoSensor*)UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsScheduled()
        {
            bool res = global::Module1.SoSensor_isScheduled((global::SoSensor*)UnmanagedHandle.ToPointer()) != 0;
            GC.KeepAlive(this);
            return res;
        }

        public delegate void SensorCB(SoSensor sensor);
    }
}
