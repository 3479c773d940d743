using CyveZo.Abstractions;
using CyveZo.Content.Properties;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// Shows a failed file operation in a popup, without waiting for the user to close it.
    /// </summary>
    public class StatusChecker : IStatusChecker
    {
        public bool CheckStatusAndShowMessage(ErrorStatus status, string displayContext, string message)
        {
            if (status == ErrorStatus.Success || status == ErrorStatus.Canceled)
            {
                return status == ErrorStatus.Success;
            }
            string text = status == ErrorStatus.InvalidKey ? Resources.InvalidKey : message;
            if (!string.IsNullOrEmpty(displayContext))
            {
                text = displayContext + ": " + text;
            }
            _ = TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resources.MessageErrorTitle, text);
            return false;
        }
    }
}
