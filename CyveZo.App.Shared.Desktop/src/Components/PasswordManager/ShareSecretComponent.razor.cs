/*
 * Wraps a ShareSecretViewModel built over the injected SecretService, so the view model shares
 * whatever secret that service currently holds. The component subscribes to the view model's
 * update event on init and unsubscribes on dispose, turning each update into a re-render through
 * InvokeAsync. Enter adds the typed user only while the view model allows adding. Removal selects
 * the user before removing the selection. Apply reports success, or else the view model's error
 * message.
 */
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels.Secret;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.PasswordManager;

/// <summary>
/// Shares the current secret of the SecretService: the users it is shared with, an address to
/// add, and Share, which shares it with each address added.
/// </summary>
public partial class ShareSecretComponent : ComponentBase, IDisposable
{
    [Inject] private SecretService secretService { get; set; } = default!;
    [Inject] private IStatusAlertService StatusAlertService { get; set; } = default!;

    private ShareSecretViewModel shareSecretViewModel = default!;

    protected override void OnInitialized()
    {
        shareSecretViewModel = new ShareSecretViewModel(secretService);
        shareSecretViewModel.OnUpdateViewState += UpdateState;
    }

    public void Dispose()
    {
        shareSecretViewModel.OnUpdateViewState -= UpdateState;
    }

    private void UpdateState()
    {
        InvokeAsync(StateHasChanged);
    }

    private async Task HandleKeyDown(KeyboardEventArgs e)
    {
        if (e.Key == "Enter" && shareSecretViewModel.CanEnableAddShareSecret)
        {
            await shareSecretViewModel.AddUserToSharedListAsync();
        }
    }

    private void RemoveUser(SecretSharedUserViewModel user)
    {
        // RemoveSelectedSharedUser acts on the selected user, so the user has to be selected
        // first.
        shareSecretViewModel.UpdatedSelectedUser(user);
        shareSecretViewModel.RemoveSelectedSharedUser();
    }

    private async Task ApplyAsync()
    {
        if (await shareSecretViewModel.ApplyShareSecret())
        {
            StatusAlertService.Success("Your secret has been shared!");
        }
        else
        {
            StatusAlertService.Error(shareSecretViewModel.ErrorMessage);
        }
    }
}
