/*
 * Runs file operations in the background and tells listeners when each starts, completes, and
 * changes the busy state. WorkAsync hands the whole operation to the UI thread. There the private
 * method raises OperationStarted, counts the worker, runs the work delegate on the thread pool,
 * and awaits the completion delegate with its result. A counter changed through Interlocked drives
 * both Busy and WorkStatusChanged, so overlapping operations keep Busy true until the last one
 * ends.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using CyveZo.DesktopXwt.Controls;

using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Core.UI;

using Xwt;

namespace CyveZo.DesktopXwt.Implementation
{
    public class ExtendedProgressBackground : IProgressBackground
    {
        public event System.EventHandler<OperationEventArgs> OperationStarted;

        protected virtual void OnOperationStarted(OperationEventArgs e)
        {
            if (OperationStarted != null)
            {
                OperationStarted(this, e);
            }
        }

        public event System.EventHandler<OperationEventArgs> OperationCompleted;

        protected virtual void OnOperationCompleted(OperationEventArgs e)
        {
            if (OperationCompleted != null)
            {
                OperationCompleted(this, e);
            }
        }

        public async Task WorkAsync(string name, Func<IProgressContext, Task<FileOperationContext>> workFunctionAsync, Func<FileOperationContext, Task> completeAsync, IProgressContext progress)
        {
            // The start and completion events are raised from the delegate sent to the UI thread,
            // while the work itself is moved off it below.
            await TypeResolve.New<IUIThread>().SendToAsync(async () => { await BackgroundWorkWithProgressOnUIThreadAsync(name, workFunctionAsync, completeAsync, progress); });
        }

        /// <summary>
        /// Number of operations in flight: two overlapping operations give 2, and Busy stays true
        /// until both have decremented.
        /// </summary>
        private long _workerCount;

        private async Task BackgroundWorkWithProgressOnUIThreadAsync(string name, Func<IProgressContext, Task<FileOperationContext>> workAsync, Func<FileOperationContext, Task> completeAsync, IProgressContext progress)
        {
            // Raised before the try, so if a handler throws, the counter is never raised and no
            // completion event follows.
            OnOperationStarted(new OperationEventArgs(progress));

            try
            {
                Interlocked.Increment(ref _workerCount);
                OnWorkStatusChanged();

                // Task.Run unwraps the returned task, so this await yields the work's
                // FileOperationContext rather than a nested task, and the work runs on a pool
                // thread.
                FileOperationContext fileOperationContext = await Task.Run(() => workAsync.Invoke(progress));

                await completeAsync.Invoke(fileOperationContext);
            }
            finally
            {
                // Runs even if the work or the completion throws, so the count cannot stay raised
                // and listeners hear that Busy has dropped.
                Interlocked.Decrement(ref _workerCount);
                // Raised after the decrement, so a handler that reads Busy already sees this
                // operation as finished.
                OnOperationCompleted(new OperationEventArgs(progress));
                OnWorkStatusChanged();
            }
        }

        public void WaitForIdle()
        {
            // Always throws, so callers cannot block here until idle.
            throw new NotSupportedException();
        }

        public event System.EventHandler WorkStatusChanged;

        protected virtual void OnWorkStatusChanged()
        {
            if (WorkStatusChanged != null)
            {
                WorkStatusChanged(this, new EventArgs());
            }
        }

        public bool Busy
        {
            get
            {
                // True while at least one operation is between its increment and its decrement.
                return _workerCount > 0;
            }
        }
    }
}
