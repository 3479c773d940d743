/*
 * Shows or hides an import-private-key dialog by following the view model's visibility event,
 * sends OK to the view model while blocking repeat clicks, and on cancel closes the dialog and
 * clears the error, file name and password.
 */
using CyveZo.App.Shared.Desktop.ViewModels;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;

public partial class ImportPrivatePasswordDialog : ComponentBase, IDisposable
{
    [Inject]
    private ImportPrivateKeyViewModel viewModel { get; set; } = null!;

    private bool IsVisible;
    private bool _isImporting;

    protected override void OnInitialized()
    {
        base.OnInitialized();
        viewModel.ImportPrivateKeyDialog.OnDialogVisibilityChanged += UpdateImportPrivateKeyState;
    }

    public void Dispose()
    {
        // Removes the handler added in OnInitialized so the view model stops calling into a
        // disposed component.
        viewModel.ImportPrivateKeyDialog.OnDialogVisibilityChanged -= UpdateImportPrivateKeyState;
    }

    private void UpdateImportPrivateKeyState(bool isVisible)
    {
        // The event may fire off the renderer's thread, so the update and rerender run through the
        // component's dispatcher.
        _ = InvokeAsync(() =>
        {
            IsVisible = isVisible;

            StateHasChanged();
        });
    }

    private async Task OnOk()
    {
        // A second click during the await is ignored.
        if (_isImporting)
        {
            return;
        }

        _isImporting = true;
        try
        {
            await viewModel.ButtonOk_Click(EventArgs.Empty);
        }
        finally
        {
            // The flag is reset even if ButtonOk_Click throws.
            _isImporting = false;
        }
    }

    private void Cancel()
    {
        viewModel.ImportPrivateKeyDialog.Close();
        viewModel.ErrorMessage = "";
        viewModel.PrivateKeyFileName = "";
        viewModel.PasswordText = "";
    }
}
