namespace IXLAVIK.Inventor.Sensors
{
    using System;

    /// <markdown2pandoc>SoSystemTimerTask : a task called when the timer goes off.
    /// 
    /// Internal use only.</markdown2pandoc>
    public class SoSystemTimerTask : SoDisposable
    {
        /// <markdown2pandoc>Constructor only used from native code.</markdown2pandoc>
        protected internal SoSystemTimerTask(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <markdown2pandoc>Runs the task (the timer went off).</markdown2pandoc>
        public unsafe void Run()
        {
            global::Module1.SoSystemTimerTask_run((global::SoSystemTimerTask*)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }

        /// <markdown2pandoc>Constructor. This function only called by native code. Managed code should use following ctor:
        /// SoSystemTimerTask(function, data)</markdown2pandoc>
        /// <param name="obj">Native object to encapsulate.</param>
        /// <param name="c">General parameter to distinquish between different ctors of wrapped type</param>
        protected internal unsafe SoSystemTimerTask(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Default)
        {
            // A failed setup disposes the partly built task wrapper.
            bool constructorCalledSuccessfully = false;
            try
            {
                System.IntPtr localunmanagedHandle;
                global::SoSystemTimerTask* tmpobj = ((global::SoSystemTimerTask*)(obj.ToPointer()));
                localunmanagedHandle = new System.IntPtr(tmpobj);
                // The wrapper takes ownership of the native task.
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
