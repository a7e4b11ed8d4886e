using System.ComponentModel;
using System.Threading;

namespace IxraRo
{
    /// <summary>
    /// A background worker that always reports progress, may start after a delay and can be
    /// stopped whether or not it supports cancellation.
    /// </summary>
    internal class ProgressWorker : BackgroundWorker
    {
        private int delay;
        private volatile bool stopped;

        /// <summary>
        /// Starts the work with the argument; the delay in ms passes on the worker thread, so the
        /// caller never waits.
        /// </summary>
        internal void Start(object argument, int delay)
        {
            WorkerReportsProgress = true;
            this.delay = delay;
            RunWorkerAsync(argument);
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            Thread.Sleep(delay);
            base.OnDoWork(e);
        }

        /// <summary>
        /// True once a cancel or a stop was asked for.
        /// </summary>
        internal bool IsStopRequested()
        {
            return stopped || CancellationPending;
        }

        /// <summary>
        /// Only sets the flag IsStopRequested reports, so it works without WorkerSupportsCancellation.
        /// </summary>
        internal void Stop()
        {
            stopped = true;
        }
    }
}
