/*
 * Forwards transient notifications to a notification service resolved on each call, and does
 * nothing if none resolves.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.Desktop.Code;

public class NotifyIconGlobalNotification : IGlobalNotification
{
    public void ShowTransient(string title, string text) => TypeResolve.New<INotificationService>()?.ShowNotification(title, text);
}
