namespace CyveZo.App.Windows.Services;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.Services.Interface;
using CyveZo.Core.IO;
using CyveZo.Core.UI;

/// <summary>
/// Stands in for the Windows open, save and folder dialogs, which a page in a browser cannot
/// show: the window's FileSelectionDialog asks for the paths on this machine, one a line. The
/// question before a file is wiped goes to the ConfirmWipeDialog. The file operations ask from
/// their own thread and wait for the answer. As the file picker it answers the file chosen, or
/// null when none was.
/// </summary>
public class FileSelection : IDataItemSelection, IFilePicker
{
    private readonly ConfirmWipeService confirmWipeService;

    private TaskCompletionSource<bool>? answered;

    public FileSelection(ConfirmWipeService confirmWipeService)
    {
        this.confirmWipeService = confirmWipeService;
    }

    public event Action? OnChange;

    /// <summary>
    /// The selection asked for now, null while nothing is asked.
    /// </summary>
    public FileSelectionEventArgs? Request { get; private set; }

    public Task HandleSelection(FileSelectionEventArgs e)
    {
        if (e.FileSelectionType == FileSelectionType.WipeConfirm)
        {
            return confirmWipeService.ConfirmAsync(e);
        }
        answered?.TrySetResult(false);
        Request = e;
        answered = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        OnChange?.Invoke();
        return answered.Task;
    }

    public Task<IDataStore> ChooseFileAsync()
    {
        return ChooseFileAsync(new FilePickerParameters());
    }

    public async Task<IDataStore> ChooseFileAsync(FilePickerParameters parameters)
    {
        FileSelectionEventArgs e = new FileSelectionEventArgs(Array.Empty<string>())
        {
            FileSelectionType = parameters.Filter == FilePickerFilter.CyveZoFiles ? FileSelectionType.Decrypt : FileSelectionType.AllPossible,
        };
        await HandleSelection(e);
        return e.Cancel || e.SelectedFiles.Count == 0 ? null! : TypeResolve.New<string, IDataStore>(e.SelectedFiles[0]);
    }

    /// <summary>
    /// For the file operations' SelectingFiles, which wants the answer before it returns.
    /// </summary>
    public void SelectingFiles(object? sender, FileSelectionEventArgs e)
    {
        HandleSelection(e).GetAwaiter().GetResult();
    }

    /// <summary>
    /// The paths given, one a line; none given is a cancel.
    /// </summary>
    public void Answer(string paths)
    {
        List<string> selected = paths.Split('\n').Select(path => path.Trim().Trim('"')).Where(path => path.Length > 0).ToList();
        if (Request != null)
        {
            Request.SelectedFiles.Clear();
            foreach (string path in selected)
            {
                Request.SelectedFiles.Add(path);
            }
            Request.Cancel = selected.Count == 0;
        }
        Close();
    }

    public void Cancel()
    {
        if (Request != null)
        {
            Request.Cancel = true;
        }
        Close();
    }

    private void Close()
    {
        Request = null;
        OnChange?.Invoke();
        answered?.TrySetResult(true);
    }
}
