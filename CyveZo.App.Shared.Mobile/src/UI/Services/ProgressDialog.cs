/*
 * Shows progress through the shared FileOperationProcessIndicatorService and returns a token whose
 * OnDisposeAction hides the indicator again. The task completes at once, so the indicator stays up
 * until the caller disposes the token.
 */
using System;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Services;

namespace CyveZo.App.Shared.Mobile.UI.Services;

public class ProgressDialog : IProgressDialog
{
    public async Task<ProgressDialogClosingToken> Show(string title, string message)
    {
        var fileOperationProcessIndicatorService = AxCServiceProvider.GetService<FileOperationProcessIndicatorService>();
        fileOperationProcessIndicatorService.Show(title, message);

        var dialogClosingToken = new ProgressDialogClosingToken();
        dialogClosingToken.OnDisposeAction = t =>
        {
            fileOperationProcessIndicatorService.Hide();
        };

        return await Task.FromResult(dialogClosingToken);

    }
}
