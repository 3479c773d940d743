using CyveZo.Abstractions;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.ViewModels.Home;

/// <summary>
/// The home screen's file actions. Components redraw on OnUpdateViewState, which may be raised
/// from any thread.
/// </summary>
public class ActionsViewModel
{
    private readonly MainViewModel _mainViewModel;

    public ActionsViewModel(MainViewModel mainViewModel)
    {
        _mainViewModel = mainViewModel;
        _mainViewModel.BindPropertyChanged(nameof(MainViewModel.FilesArePending), (bool _) => OnUpdateViewState?.Invoke());
    }

    public event Action? OnUpdateViewState;

    /// <summary>
    /// Encrypts the pending files of the secured folders and wipes the decrypted copies left open.
    /// Background work is let finish before and after, so the redraw sees the final state.
    /// </summary>
    public async Task CleanAndRemoveOpenFilesButton_Click(MouseEventArgs e)
    {
        await WaitForBackgroundToComplete();
        await _mainViewModel.EncryptPendingFiles.ExecuteAsync(null);
        await WaitForBackgroundToComplete();
        OnUpdateViewState?.Invoke();
    }

    private static async Task WaitForBackgroundToComplete()
    {
        while (TypeResolve.New<IProgressBackground>().Busy)
        {
            await Task.Delay(300);
        }
    }
}
