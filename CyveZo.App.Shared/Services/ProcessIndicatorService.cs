using System;

namespace CyveZo.App.Shared.Services
{
    /// <summary>
    /// The busy overlay shown while the application works: its title, message and whether it
    /// covers the whole window.
    /// </summary>
    public class ProcessIndicatorService
    {
        /// <summary>
        /// Raised with true when the overlay is to be shown, with false when it is to be hidden.
        /// </summary>
        public event Action<bool>? OnProcessIndicatorVisibilityChanged;

        public string Title { get; private set; } = string.Empty;

        public string Message { get; private set; } = string.Empty;

        public bool FullScreen { get; private set; }

        public void Show(string title, string message, bool fullScreen = true)
        {
            Title = title ?? string.Empty;
            Message = message ?? string.Empty;
            FullScreen = fullScreen;
            OnProcessIndicatorVisibilityChanged?.Invoke(true);
        }

        public void Hide()
        {
            Title = string.Empty;
            Message = string.Empty;
            OnProcessIndicatorVisibilityChanged?.Invoke(false);
        }
    }
}
