/*
 * Collects every logged message, with trailing whitespace trimmed, into a list for the debug
 * viewer. It raises OnUpdateViewState after each addition and after ClearLogs. The lock serializes
 * the Logged handler with readers and with ClearLogs, whichever threads they run on.
 */
using System;
using System.Collections.Generic;
using CyveZo.Abstractions;

namespace CyveZo.Desktop
{
    /// <summary>
    /// The log lines written since the debug log viewer last cleared them.
    /// </summary>
    public class LogViewModel
    {
        private readonly object _lock = new object();

        private readonly List<string> _logs = new List<string>();

        public LogViewModel(ILogging logging)
        {
            logging.Logged += (sender, e) =>
            {
                lock (_lock)
                {
                    _logs.Add(e.Message.TrimEnd());
                }
                // The event is raised outside the lock, so handlers that read Logs do not run
                // while the lock is held.
                OnUpdateViewState?.Invoke();
            };
        }

        public event Action? OnUpdateViewState;

        public IReadOnlyList<string> Logs
        {
            get
            {
                lock (_lock)
                {
                    // Returns a copy, so a caller can enumerate it while new lines keep arriving.
                    return _logs.ToArray();
                }
            }
        }

        public void ClearLogs()
        {
            lock (_lock)
            {
                _logs.Clear();
            }
            OnUpdateViewState?.Invoke();
        }
    }
}
