/*
 * Holds the single status alert the screens show. Success and Error set its type and text and
 * raise OnPopupVisibilityChanged with true, while Hide clears the text and raises it with false.
 * Each new alert replaces the previous one.
 */
using System;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.Utility;

namespace CyveZo.App.Shared.Services
{
    /// <inheritdoc/>
    public class StatusAlertService : IStatusAlertService
    {
        public event Action<bool>? OnPopupVisibilityChanged;

        public string Alert { get; private set; } = string.Empty;

        public AlertNotificationType Type { get; private set; }

        public void Success(string message)
        {
            Show(AlertNotificationType.Success, message);
        }

        public void Error(string message)
        {
            Show(AlertNotificationType.Error, message);
        }

        public void Hide()
        {
            // Type is left as it was; only the text is cleared.
            Alert = string.Empty;
            OnPopupVisibilityChanged?.Invoke(false);
        }

        private void Show(AlertNotificationType type, string message)
        {
            Type = type;
            // A null message becomes empty text, so Alert is never null.
            Alert = message ?? string.Empty;
            OnPopupVisibilityChanged?.Invoke(true);
        }
    }
}
