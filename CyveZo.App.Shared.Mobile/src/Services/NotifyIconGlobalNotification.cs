using CyveZo.App.Shared.Helpers;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.Mobile.Services;

/// <summary>
/// A short notice on the phone: shown as a status alert on the screen.
/// </summary>
public class NotifyIconGlobalNotification : IGlobalNotification
{
    public void ShowTransient(string title, string text)
    {
        AxCServiceProviderExtension.StatusAlertService.Success(title + ": " + text);
    }
}
