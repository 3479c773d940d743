using System;

namespace CyveZo.Abstractions
{
    /// <summary>
    /// Closes a progress dialog when disposed: runs <see cref="OnDisposeAction"/>, once.
    /// </summary>
    public class ProgressDialogClosingToken : IDisposable
    {
        private bool _disposed;

        public Action<ProgressDialogClosingToken>? OnDisposeAction { get; set; }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }
            _disposed = true;
            OnDisposeAction?.Invoke(this);
        }
    }
}
