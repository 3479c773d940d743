using System;

namespace CyveZo.Common
{
    /// <summary>
    /// Whether the application works with the account server or offline. Online until set, and
    /// offline while the user's setting OfflineMode (always offline) is on.
    /// </summary>
    public class CyveZoOnlineState
    {
        private readonly object _lock = new object();

        private bool _isOnline = true;

        /// <summary>
        /// Raised when the state changes, not when it is set to what it was.
        /// </summary>
        public event EventHandler? OnlineStateChanged;

        public bool IsOnline
        {
            get
            {
                lock (_lock)
                {
                    return _isOnline && !Core.Resolve.UserSettings.OfflineMode;
                }
            }
            set
            {
                lock (_lock)
                {
                    if (_isOnline == value)
                    {
                        return;
                    }
                    _isOnline = value;
                }
                OnlineStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsOffline
        {
            get { return !IsOnline; }
            set { IsOnline = !value; }
        }
    }
}
