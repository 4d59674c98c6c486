using System;
using System.Threading;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// Runs an action every period (ms) from Start() until Stop(), on the given synchronization context
    /// (the UI thread when created there) or, without one, on a thread-pool thread.
    /// </summary>
    public class RepeatableProcess
    {
        private readonly int period;
        private readonly SynchronizationContext context;
        private readonly Action action;
        private readonly object sync = new object();
        private Timer timer;

        public RepeatableProcess(int period, SynchronizationContext context, Action action)
        {
            this.period = period;
            this.context = context;
            this.action = action;
        }

        public bool IsRunning
        {
            get
            {
                lock (sync)
                {
                    return timer != null;
                }
            }
        }

        public void Start()
        {
            lock (sync)
            {
                if (timer == null)
                {
                    timer = new Timer(Tick, null, period, period);
                }
            }
        }

        public void Stop()
        {
            lock (sync)
            {
                timer?.Dispose();
                timer = null;
            }
        }

        private void Tick(object state)
        {
            if (!IsRunning)
            {
                return;
            }
            if (context != null)
            {
                context.Post(_ => { if (IsRunning) action(); }, null);
            }
            else
            {
                action();
            }
        }
    }
}
