using System;
using CyveZo.App.Shared.Utility;

namespace CyveZo.App.Shared.Services.Interface
{
    /// <summary>
    /// A short status message shown over the screen until hidden.
    /// </summary>
    public interface IStatusAlertService
    {
        /// <summary>
        /// Raised with true when an alert is shown, with false when it is hidden.
        /// </summary>
        event Action<bool> OnPopupVisibilityChanged;

        string Alert { get; }

        AlertNotificationType Type { get; }

        void Success(string message);

        void Error(string message);

        void Hide();
    }
}
