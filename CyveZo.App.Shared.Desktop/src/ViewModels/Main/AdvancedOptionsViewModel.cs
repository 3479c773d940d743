using System.IO;
using CyveZo.Abstractions;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.ViewModels.Main;

/// <summary>
/// The application's folders, on the LogOnViewModel's AdvancedOptionsDialog: the work folder,
/// where the configuration is kept (shown only), and the folder for temporary files, kept in the
/// settings store under "AdvancedOptions.TempConfigPath".
/// </summary>
public class AdvancedOptionsViewModel
{
    private const string TempConfigPathKey = "AdvancedOptions.TempConfigPath";

    public AdvancedOptionsViewModel(LogOnViewModel logOnViewModel)
    {
        LogOnViewModel = logOnViewModel;
    }

    public event Action? OnUpdateViewState;

    public LogOnViewModel LogOnViewModel { get; }

    public string AppConfigPath { get; set; } = string.Empty;

    public string TempConfigPath { get; set; } = string.Empty;

    public string ErrorMessage { get; private set; } = string.Empty;

    public void Initialize()
    {
        AppConfigPath = Resolve.WorkFolder.FileInfo.FullName;
        TempConfigPath = Resolve.WorkFolder.DecryptedFolder.FullName;
        ErrorMessage = string.Empty;
    }

    /// <summary>
    /// Typing puts the text in the path; the Browse button asks for the folder.
    /// </summary>
    public async void BrowseButton_click(EventArgs e)
    {
        if (e is ChangeEventArgs change)
        {
            TempConfigPath = change.Value?.ToString() ?? string.Empty;
            return;
        }
        FileSelectionEventArgs selection = new FileSelectionEventArgs(new[] { TempConfigPath }) { FileSelectionType = FileSelectionType.ChooseFolder };
        await Task.Run(() => TypeResolve.New<IDataItemSelection>().HandleSelection(selection));
        if (!selection.Cancel && selection.SelectedFiles.Count > 0)
        {
            TempConfigPath = selection.SelectedFiles[0];
            OnUpdateViewState?.Invoke();
        }
    }

    /// <summary>
    /// Keeps the temporary folder when it exists, and closes the dialog.
    /// </summary>
    public void ButtonOk_Click(EventArgs e)
    {
        if (!Directory.Exists(TempConfigPath))
        {
            ErrorMessage = Resource.InvalidPath;
            OnUpdateViewState?.Invoke();
            return;
        }
        TypeResolve.New<ISettingsStore>().Write(TempConfigPathKey, TempConfigPath);
        ErrorMessage = string.Empty;
        LogOnViewModel.AdvancedOptionsDialog.Close();
    }

    public void CancelButton_Click(EventArgs e)
    {
        Initialize();
        LogOnViewModel.AdvancedOptionsDialog.Close();
    }
}
