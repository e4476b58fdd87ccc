using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace IXLAVIK.Inventor.Sensors
{
    public partial class SoSensor : SoNetBase
    {
        private static SoNetBase.DeleteDelegate deleteDelegate;

        /// <summary>
        /// Holds the managed callback; it is cleared on dispose so the delegate and its target can
        /// be collected.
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
                // The callback is dropped before the native delete is queued, so it is not invoked
                // afterwards.
                if (Action != null)
                {
                    Action = null;
                }
                // The native object is queued only when this wrapper owns it; a zero handle only
                // raises a trace failure.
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
        /// Managed-created sensor: the base gets NOINIT and the callback is reset here.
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

        /// <summary>
        /// Binds a wrapper to an existing native sensor at obj.
        /// </summary>
        protected unsafe internal SoSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NOINIT)
        {
            IntPtr handle;
            global::SoSensor* ptr = (global::SoSensor*)obj.ToPointer();
            handle = (IntPtr)ptr;
            SetUnmanagedHandle(handle);
            InitializeManagedFields();
            PanReferenceManager.AllocWeakReference(this);
        }

        public delegate void SensorCB(SoSensor sensor);
    }
}
