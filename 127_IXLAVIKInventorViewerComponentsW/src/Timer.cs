/*
 * Drives an SoSystemTimerTask from a System.Timers.Timer. RenderAreaSource installs this class as
 * the system timer in its static constructor. Callers set the task, delay and repeat flag, then
 * call Start. Start stops and disposes any enabled earlier timer and builds a new one from the
 * current delay and repeat values, so later changes only apply at the next Start. Elapsed runs on
 * a thread-pool thread, so TimerTask sends the task's Run to the dispatcher of the thread that
 * built this Timer. When that dispatcher starts shutting down, the timer stops and the dispatcher
 * reference is cleared, which makes Start do nothing from then on.
 */
namespace IXLAVIK.Inventor.ViewerComponents.Wpf
{
using System;
using System.Timers;
using System.Windows.Threading;
using IXLAVIK.Inventor.Sensors;
using Thread = System.Threading.Thread;

    /// <summary>
    /// Class <c>Timer</c> runs a SoSystemTimerTask with a timer.
    /// </summary>
    /// <remarks> To use the timer, create the task, set it with SetTask(), set repetion
    /// with SetRepeat(), set the delay before callbaack execution SetDelay() then use Start()
    /// to begin the timer.</remarks>
    public class Timer : SoSystemTimer
    {
        private System.Timers.Timer? _timer;
        private SoSystemTimerTask? _timerTask;
        private Dispatcher? _currentDispatcher;
        private bool _repeat;
        private int _delay;


        /// ***********************************************************************************************
        /// <inheritdoc />
        /// ***********************************************************************************************
        public Timer()
        {
            // Dispatcher.FromThread returns null on a thread without a dispatcher; in that case
            // Start never starts anything.
            _currentDispatcher = Dispatcher.FromThread(Thread.CurrentThread);
            if (_currentDispatcher != null)
                _currentDispatcher.ShutdownStarted += DispatcherShutdownStarted;
        }


        /// ***********************************************************************************************
        /// <inheritdoc />
        /// ***********************************************************************************************
        public override void Start()
        {
            // This is null either when no dispatcher was found or after shutdown started.
            if (_currentDispatcher == null)
                return;

            // An enabled timer is stopped and disposed before the replacement is made, so one
            // timer does not keep firing beside the new one.
            if (_timer is { Enabled: true })
            {
                _timer.Stop();
                _timer.Dispose();
            }

            // The interval is _delay in milliseconds. With AutoReset false the timer fires once
            // and then turns itself off.
            _timer = new System.Timers.Timer(_delay)
            {
                AutoReset = _repeat
            };
            _timer.Elapsed += (_, _) => TimerTask();
            _timer.Start();
        }


        /// ***********************************************************************************************
        /// <inheritdoc />
        /// ***********************************************************************************************
        public override void Stop()
        {
            _timer?.Stop();
            _timer?.Dispose();
            _timer = null;
        }


        /// ***********************************************************************************************
        /// <inheritdoc />
        /// ***********************************************************************************************
        public override void SetDelay(int time)
        {
            // Values under 10 are raised to 10 milliseconds. For example, 5 becomes 10, while 10
            // and 25 stay as given.
            _delay = time > 10 ? time : 10;
        }


        /// ***********************************************************************************************
        /// <inheritdoc />
        /// ***********************************************************************************************
        public override bool IsPending()
        {
            // A one-shot timer reports false once it has fired, because its Enabled flag turns off
            // at that point.
            return _timer is { Enabled: true };
        }


        /// ***********************************************************************************************
        /// <inheritdoc />
        /// ***********************************************************************************************
        public override void SetRepeat(bool flag)
        {
            _repeat = flag;
        }


        /// ***********************************************************************************************
        /// <inheritdoc />
        /// ***********************************************************************************************
        public override void SetTask(SoSystemTimerTask task)
        {
            _timerTask = task;
        }


        private void TimerTask()
        {
            if (_timerTask == null)
                return;

            // CheckAccess is true only on the dispatcher's own thread. From the thread pool,
            // BeginInvoke queues Run on that thread and returns without waiting.
            if (_currentDispatcher.CheckAccess())
            {
                _timerTask.Run();
            }
            else
            {
                _currentDispatcher.BeginInvoke(new System.Action(() => _timerTask.Run()));
            }
        }


        /// <summary>
        /// This was subscribed in the constructor when a dispatcher existed.
        /// </summary>
        private void DispatcherShutdownStarted(object? sender, EventArgs e)
        {
            // Remove handler
            _timer?.Stop();

            // Prevent task execution
            _currentDispatcher = null;
        }
    }
}
