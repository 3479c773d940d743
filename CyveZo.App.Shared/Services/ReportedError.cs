using System;

namespace CyveZo.App.Shared.Services
{
    /// <summary>
    /// An error reported to the user: what failed, why, and the details to copy.
    /// </summary>
    public class ReportedError
    {
        public ReportedError(string title, string message, Exception? exception)
        {
            Title = title;
            Message = message;
            Exception = exception;
        }

        public string Title { get; }

        public string Message { get; }

        public Exception? Exception { get; }

        /// <summary>
        /// Where the error arose, when the reporter tells.
        /// </summary>
        public string Context { get; set; } = string.Empty;

        public DateTime Timestamp { get; } = DateTime.Now;

        public string Detail
        {
            get { return Exception?.ToString() ?? string.Empty; }
        }
    }
}
