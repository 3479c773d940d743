/*
 * Shows the busy overlay through ProcessIndicatorService when built and hides it once when
 * disposed, so it fits a using or await using block around the work.
 */
using System;
using System.Threading.Tasks;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services;

namespace CyveZo.App.Shared.Utility.View
{
    /// <summary>
    /// Shows the busy overlay for as long as it is not disposed.
    /// </summary>
    public sealed class ProcessIndicator : IDisposable, IAsyncDisposable
    {
        private readonly ProcessIndicatorService? _service;

        private bool _disposed;

        public ProcessIndicator()
            : this(string.Empty, string.Empty)
        {
        }

        public ProcessIndicator(string title, string message)
        {
            // If the provider returns null, the null-conditional calls make the indicator do
            // nothing.
            _service = AxCServiceProvider.GetService<ProcessIndicatorService>();
            _service?.Show(title, message);
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }
            // The flag means a second Dispose, or DisposeAsync after Dispose, hides nothing more.
            _disposed = true;
            _service?.Hide();
        }

        public ValueTask DisposeAsync()
        {
            Dispose();
            return ValueTask.CompletedTask;
        }
    }
}
