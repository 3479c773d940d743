using System;

namespace CyveZo.App.Shared.Services
{
    /// <summary>
    /// An error shown to the user in the error report popup.
    /// </summary>
    public class ReportedError
    {
        public string Title { get; set; } = string.Empty;

        public string Message { get; set; } = string.Empty;

        /// <summary>
        /// What the user may copy for support: the exception's text.
        /// </summary>
        public string Detail { get; set; } = string.Empty;

        /// <summary>
        /// Where the error arose.
        /// </summary>
        public string Context { get; set; } = string.Empty;

        public DateTime Timestamp { get; set; }

        public Exception? Exception { get; set; }
    }

    /// <summary>
    /// The error the popup shows, until the user dismisses it.
    /// </summary>
    public class ErrorReportService
    {
        public event Action<ReportedError>? OnErrorRaised;

        public event Action? OnDismissed;

        public ReportedError? Current { get; private set; }

        public bool IsVisible => Current != null;

        public void Raise(ReportedError error)
        {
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
