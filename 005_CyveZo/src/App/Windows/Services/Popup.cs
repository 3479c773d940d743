namespace CyveZo.App.Windows.Services;

using System;
using System.Threading.Tasks;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.Common;
using CyveZo.Core.UI;

/// <summary>
/// The engine's modal messages in the window: the message goes to the status alert. The window
/// has no modal choice yet, so a question with Cancel is answered Cancel and nothing is agreed to
/// that the user did not choose.
/// </summary>
public class Popup : IPopup
{
    private readonly IStatusAlertService statusAlertService;

    public Popup(IStatusAlertService statusAlertService)
    {
        this.statusAlertService = statusAlertService;
    }

    public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message)
    {
        statusAlertService.Error(string.IsNullOrEmpty(title) ? message : title + ": " + message);
        return Task.FromResult(buttons.HasFlag(PopupButtons.Cancel) ? PopupButtons.Cancel : buttons);
    }

    public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption)
    {
        return ShowAsync(buttons, title, message);
    }

    public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption, string doNotShowAgainCustomText)
    {
        return ShowAsync(buttons, title, message);
    }

    /// <summary>
    /// A single button is the answer; of several, none is chosen (empty).
    /// </summary>
    public Task<string> ShowAsync(string[] buttons, string title, string message)
    {
        statusAlertService.Error(string.IsNullOrEmpty(title) ? message : title + ": " + message);
        return Task.FromResult(buttons.Length == 1 ? buttons[0] : string.Empty);
    }

    public Task<string> ShowAsync(string[] buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption)
    {
        return ShowAsync(buttons, title, message);
    }
}
