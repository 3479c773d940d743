namespace CyveZo.App.Windows.Services;

using System;
using System.Threading.Tasks;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Common;
using CyveZo.Core.UI;

/// <summary>
/// The engine's modal messages in the window: a question with OK/Cancel is shown in the global
/// popup dialog, a choice between named actions in the user prompt dialog; each waits for the
/// user's answer.
/// </summary>
public class Popup : IPopup
{
    private readonly GlobalDialogViewModel globalDialogViewModel;

    private readonly UserPromptViewModel userPromptViewModel;

    public Popup(GlobalDialogViewModel globalDialogViewModel, UserPromptViewModel userPromptViewModel)
    {
        this.globalDialogViewModel = globalDialogViewModel;
        this.userPromptViewModel = userPromptViewModel;
    }

    public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message)
    {
        return ShowAsync(buttons, title, message, DoNotShowAgainOptions.None);
    }

    public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption)
    {
        return globalDialogViewModel.ShowAsync(buttons, title, message, doNotShowAgainOption);
    }

    public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption, string doNotShowAgainCustomText)
    {
        return ShowAsync(buttons, title, message, doNotShowAgainOption);
    }

    /// <summary>
    /// The first action is OK, the second Cancel: the action chosen is the answer; closing the
    /// prompt otherwise answers empty.
    /// </summary>
    public async Task<string> ShowAsync(string[] buttons, string title, string message)
    {
        DialogResult result = await userPromptViewModel.PromptAsync(string.IsNullOrEmpty(title) ? message : title + ": " + message, buttons);
        if (result == DialogResult.Ok && buttons.Length > 0)
        {
            return buttons[0];
        }
        return result == DialogResult.Cancel && buttons.Length > 1 ? buttons[1] : string.Empty;
    }

    public Task<string> ShowAsync(string[] buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption)
    {
        return ShowAsync(buttons, title, message);
    }
}
