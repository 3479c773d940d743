using System;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.Desktop.Services;

/// <summary>
/// The question before a file is wiped, shown by the ConfirmWipeDialog: wipe it, skip it, or
/// stop, and whether to ask no more. The answer goes into the selection's Skip, Cancel and
/// ConfirmAll.
/// </summary>
public class ConfirmWipeService
{
    private TaskCompletionSource<bool>? _answered;

    public event Action? OnChange;

    /// <summary>
    /// The file asked about, empty while nothing is asked or when the asker names none.
    /// </summary>
    public string FileName { get; private set; } = string.Empty;

    public bool IsVisible => _selection != null;

    /// <summary>
    /// The dialog's "confirm all" choice for the question being asked.
    /// </summary>
    public bool ConfirmAll { get; set; }

    private FileSelectionEventArgs? _selection;

    public Task ConfirmAsync(FileSelectionEventArgs e)
    {
        _selection = e;
        FileName = e.SelectedFiles.FirstOrDefault() ?? string.Empty;
        _answered = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        OnChange?.Invoke();
        return _answered.Task;
    }

    public void Wipe() => Answer(skip: false, cancel: false);

    public void Skip() => Answer(skip: true, cancel: false);

    public void Cancel() => Answer(skip: false, cancel: true);

    private void Answer(bool skip, bool cancel)
    {
        if (_selection != null)
        {
            _selection.Skip = skip;
            _selection.Cancel = cancel;
            _selection.ConfirmAll = ConfirmAll;
        }
        ConfirmAll = false;
        _selection = null;
        FileName = string.Empty;
        OnChange?.Invoke();
        _answered?.TrySetResult(true);
    }
}
