using System;
using CyveZo.Abstractions;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// Hands each message at or above the level set to the listeners of <see cref="Logged"/> and
    /// to the trace listeners. The level is Error until set.
    /// </summary>
    public class Logging : ILogging
    {
        private LogLevel _level = LogLevel.Error;

        public bool IsInfoEnabled
        {
            get { return _level >= LogLevel.Info; }
        }

        public event EventHandler<LoggingEventArgs>? Logged;

        public void LogInfo(string message)
        {
            Log(LogLevel.Info, message);
        }

        public void SetLevel(LogLevel level)
        {
            _level = level;
        }

        private void Log(LogLevel level, string message)
        {
            if (level > _level)
            {
                return;
            }
            string line = level.ToString() + " " + message + Environment.NewLine;
            System.Diagnostics.Trace.Write(line);
            Logged?.Invoke(this, new LoggingEventArgs(line));
        }
    }
}
