using System;

namespace CyveZo.App.Shared.Services
{
    /// <summary>
    /// The error shown to the user, one at a time, until dismissed.
    /// </summary>
    public class ErrorReportService
    {
        public event Action<ReportedError>? OnErrorRaised;

        public event Action? OnDismissed;

        /// <summary>
        /// The error shown, null when none is.
        /// </summary>
        public ReportedError? Current { get; private set; }

        public bool IsVisible
        {
            get { return Current != null; }
        }

        public void Report(string title, string message, Exception? exception = null)
        {
            ReportedError error = new ReportedError(title, message, exception);
            Current = error;
            OnErrorRaised?.Invoke(error);
        }

        public void Dismiss()
        {
            Current = null;
            OnDismissed?.Invoke();
        }
    }
}
