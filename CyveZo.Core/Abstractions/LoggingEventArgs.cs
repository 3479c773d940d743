/*
 * Event data that carries a single message text, set once at construction.
 */
using System;

namespace CyveZo.Abstractions
{
    public class LoggingEventArgs : EventArgs
    {
        public LoggingEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
