using System;

namespace CyveZo.App.Shared.Services
{
    /// <summary>
    /// The overlay shown while a file operation runs: its title and message, and whether it is
    /// visible.
    /// </summary>
    public class FileOperationProcessIndicatorService
    {
        /// <summary>
        /// Raised with true when the overlay is to be shown, with false when it is to be hidden.
        /// </summary>
        public event Action<bool>? OnFileOperationProcessIndicatorVisibilityChanged;

        public string Title { get; private set; } = string.Empty;

        public string Message { get; private set; } = string.Empty;

        public void Show(string title, string message)
        {
            Title = title ?? string.Empty;
            Message = message ?? string.Empty;
            OnFileOperationProcessIndicatorVisibilityChanged?.Invoke(true);
        }

        public void Hide()
        {
            Title = string.Empty;
            Message = string.Empty;
            OnFileOperationProcessIndicatorVisibilityChanged?.Invoke(false);
        }
    }
}
