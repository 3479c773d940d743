using System;
using System.Threading;
using System.Threading.Tasks;
using CyveZo.Abstractions;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// Runs work on the thread pool and its completion after it, counting the running work for
    /// <see cref="Busy"/>, and tells when each piece of work starts and ends.
    /// </summary>
    public class ProgressBackground : IProgressBackground
    {
        private readonly object _idleLock = new object();

        private int _workerCount;

        public event EventHandler<ProgressBackgroundEventArgs>? OperationStarted;

        public event EventHandler<ProgressBackgroundEventArgs>? OperationCompleted;

        public bool Busy
        {
            get { return Volatile.Read(ref _workerCount) > 0; }
        }

        public async Task WorkAsync(string name, Func<IProgressContext, Task<FileOperationContext>> workFunctionAsync, Func<FileOperationContext, Task> completeAsync, IProgressContext progress)
        {
            ProgressBackgroundEventArgs e = new ProgressBackgroundEventArgs(progress);
            OperationStarted?.Invoke(this, e);
            Interlocked.Increment(ref _workerCount);
            try
            {
                FileOperationContext result = await Task.Run(() => workFunctionAsync(progress));
                await completeAsync(result);
            }
            finally
            {
                lock (_idleLock)
                {
                    Interlocked.Decrement(ref _workerCount);
                    Monitor.PulseAll(_idleLock);
                }
                OperationCompleted?.Invoke(this, e);
            }
        }

        /// <summary>
        /// On the user interface thread the waiting lets its events through: the work's end
        /// (progress, recent files, completion) is told there.
        /// </summary>
        public void WaitForIdle()
        {
            IUIThread uiThread = Resolve.UIThread;
            while (uiThread.IsOn && Busy)
            {
                uiThread.Yield();
                Thread.Sleep(10);
            }
            lock (_idleLock)
            {
                while (Busy)
                {
                    Monitor.Wait(_idleLock);
                }
            }
        }
    }

    public class ProgressBackgroundEventArgs : EventArgs
    {
        public ProgressBackgroundEventArgs(IProgressContext progressContext)
        {
            ProgressContext = progressContext;
        }

        public IProgressContext ProgressContext { get; }

        /// <summary>
        /// Kept for the handlers: what the start handler sets, the completion handler reads.
        /// </summary>
        public object? State { get; set; }
    }
}
