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

        public string Detail
        {
            get { return Exception?.ToString() ?? string.Empty; }
        }
    }
}
