// Replacement for the SmartThreadPool library (namespace Amib.Threading), which NuGet does not serve: only what
// 060_MonitoredRenderingService calls. Work items run on background threads, in queue order, at most
// maxWorkerThreads at once; a thread beyond minWorkerThreads ends after idleTimeout ms without work. As in the
// library, an exception thrown by a work item stays with the item (no one reads it here) and ends no thread.
namespace Amib.Threading
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    public delegate void Action<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3);

    public class SmartThreadPool
    {
        private readonly Queue<System.Action> queue = new Queue<System.Action>();
        private readonly int idleTimeout;
        private readonly int maxWorkerThreads;
        private readonly int minWorkerThreads;
        private int workers;
        private int idle;

        public SmartThreadPool(int idleTimeout, int maxWorkerThreads, int minWorkerThreads)
        {
            this.idleTimeout = idleTimeout;
            this.maxWorkerThreads = maxWorkerThreads;
            this.minWorkerThreads = minWorkerThreads;
        }

        public void QueueWorkItem<T1, T2, T3>(Action<T1, T2, T3> action, T1 arg1, T2 arg2, T3 arg3)
        {
            lock (queue)
            {
                queue.Enqueue(() => action(arg1, arg2, arg3));
                if (idle > 0)
                    Monitor.Pulse(queue);
                else if (workers < maxWorkerThreads)
                {
                    workers++;
                    new Thread(Work) { IsBackground = true }.Start();
                }
            }
        }

        private void Work()
        {
            while (true)
            {
                System.Action item;
                lock (queue)
                {
                    while (queue.Count == 0)
                    {
                        idle++;
                        bool woken = Monitor.Wait(queue, idleTimeout);
                        idle--;
                        if (!woken && queue.Count == 0 && workers > minWorkerThreads)
                        {
                            workers--;
                            return;
                        }
                    }
                    item = queue.Dequeue();
                }
                try
                {
                    item();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
