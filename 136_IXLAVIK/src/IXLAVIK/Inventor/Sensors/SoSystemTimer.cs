namespace IXLAVIK.Inventor.Sensors
{
    using System;

    /// <markdown2pandoc>Controls the posting of sensors.</markdown2pandoc>
    public abstract class SoSystemTimer : SoDisposable
    {
        /// <markdown2pandoc>Sets whether the timer is repeating.</markdown2pandoc>
        /// <param name="flag">Enable or disable repeat</param>
        public abstract void SetRepeat([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool flag);

        /// <markdown2pandoc>Sets the delay.</markdown2pandoc>
        /// <param name="time">Time for delay in milliseconds</param>
        public abstract void SetDelay(int time);

        /// <markdown2pandoc>Sets a function for onVent to call.</markdown2pandoc>
        /// <param name="task">Arbitrary (callback) function to call</param>
        public abstract void SetTask(SoSystemTimerTask task);

        ///<markdown2pandoc>Starts the timer</markdown2pandoc>
        public abstract void Start();

        /// <markdown2pandoc>Stops the timer, and removes it from the queues if necessary.</markdown2pandoc>
        public abstract void Stop();

        /// <markdown2pandoc>Determines whether the timer is waiting to go off.</markdown2pandoc>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public abstract bool IsPending();

        /// <markdown2pandoc>Constructor only used from native code.</markdown2pandoc>
        protected internal SoSystemTimer(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <markdown2pandoc>Constructor of a timer written in managed code.</markdown2pandoc>
        protected unsafe SoSystemTimer() : this(new IntPtr(global::Module1.NewNativeObject("SoSystemTimer")), SoNetBase.ConstructorCommand.CreateInstance)
        {
        }

        /// <markdown2pandoc>Constructor. This function only called by native code. Managed code should use following ctor:
        /// SoSystemTimer(task, repeat, delay)</markdown2pandoc>
        /// <param name="obj">Native object to encapsulate.</param>
        /// <param name="c">General parameter to distinguish between different ctors of wrapped type</param>
        protected internal unsafe SoSystemTimer(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Default)
        {
            // A failed setup disposes the partly built timer wrapper.
            bool constructorCalledSuccessfully = false;
            try
            {
                System.IntPtr localunmanagedHandle;
                global::SoSystemTimer* tmpobj = (global::SoSystemTimer*)obj.ToPointer();
                localunmanagedHandle = new System.IntPtr(tmpobj);
                // The wrapper takes ownership of the native timer.
                this.SetUnmanagedHandle(localunmanagedHandle, true);
                this.InitializeManagedFields();
                constructorCalledSuccessfully = true;
            }
            finally
            {
                if ((constructorCalledSuccessfully == false))
                {
                    this.Dispose(true);
                }
            }
        }
    }
}
