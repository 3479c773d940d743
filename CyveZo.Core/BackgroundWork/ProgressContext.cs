using System;
using System.Threading;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// Counts work done against work expected and reports it as a percentage. Safe to update from
    /// several workers at once.
    /// </summary>
    public class ProgressContext : IProgressContext
    {
        private readonly CancellationTokenSource _cancellation = new CancellationTokenSource();

        private long _total;

        private long _count;

        private volatile bool _cancel;

        public event EventHandler<ProgressEventArgs>? Progressing;

        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }

        public CancellationToken CancellationToken
        {
            get { return _cancellation.Token; }
        }

        public string Display { get; set; } = string.Empty;

        public void RequestCancel()
        {
            Cancel = true;
            _cancellation.Cancel();
        }

        public void AddTotal(long count)
        {
            Interlocked.Add(ref _total, count);
        }

        public void AddCount(long count)
        {
            long done = Interlocked.Add(ref _count, count);
            long total = Interlocked.Read(ref _total);
            int percent = total <= 0 ? 0 : (int)Math.Min(100, done * 100 / total);
            // The views bound here are told on the user interface's thread.
            Resolve.UIThread.SendTo(() => Progressing?.Invoke(this, new ProgressEventArgs(percent, Display)));
        }
    }
}
