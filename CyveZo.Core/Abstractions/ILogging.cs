using System;

namespace CyveZo.Abstractions
{
    /// <summary>
    /// The diagnostic log. Messages below the level set are dropped.
    /// </summary>
    public interface ILogging
    {
        bool IsInfoEnabled { get; }

        void LogInfo(string message);

        void SetLevel(LogLevel level);

        /// <summary>
        /// Raised for each message that is logged, on the thread that logged it.
        /// </summary>
        event EventHandler<LoggingEventArgs> Logged;
    }
}
