using System;

namespace CyveZo.App.Shared.Services
{
    /// <summary>
    /// The wait indicator shown while a long step runs: its title and message, over the whole
    /// window or inline.
    /// </summary>
    public class ProcessIndicatorService
    {
        /// <summary>
        /// Raised with true when the indicator is to be shown, with false when it is to be hidden.
        /// </summary>
        public event Action<bool>? OnProcessIndicatorVisibilityChanged;

        public string Title { get; private set; } = string.Empty;

        public string Message { get; private set; } = string.Empty;

        public bool FullScreen { get; private set; }

        public void Show(string title, string message, bool fullScreen = true)
        {
            Title = title;
            Message = message;
            FullScreen = fullScreen;
            OnProcessIndicatorVisibilityChanged?.Invoke(true);
        }

        public void Hide()
        {
            OnProcessIndicatorVisibilityChanged?.Invoke(false);
        }
    }
}
