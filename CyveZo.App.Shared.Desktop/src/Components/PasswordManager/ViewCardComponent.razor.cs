/*
 * Shows the card held as the SecretService's current secret; Card reads it straight from there and
 * assumes it is set. Initialization returns to the password list when there is no current secret.
 * Otherwise it gives the injected ViewSecretViewModel the user's address, calls
 * InitializeUserSubscription and hands it the secret, so the view model's delete acts on this
 * card. Deleting asks for confirmation, then goes back to the list whether or not it succeeded.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.PasswordManager;

/// <summary>
/// The card page (/viewcard) for the SecretService's current secret: its fields, the security
/// code shown on a click, delete and edit for paid users, and its sharing.
/// </summary>
public partial class ViewCardComponent : ComponentBase
{
    [Inject] private ViewSecretViewModel viewSecretViewModel { get; set; } = default!;
    [Inject] private SecretService secretService { get; set; } = default!;
    [Inject] private NavigationManager navigation { get; set; } = default!;
    [Inject] private IStatusAlertService StatusAlertService { get; set; } = default!;

    private bool isCodeVisible;

    private SecretCardViewModel Card => secretService.CurrentSecret!.Card;

    protected override void OnInitialized()
    {
        if (secretService.CurrentSecret is null)
        {
            navigation.NavigateTo("/passwordManager");
            return;
        }

        viewSecretViewModel.UserEmail = Resolve.KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address;
        viewSecretViewModel.InitializeUserSubscription();
        viewSecretViewModel.Secret = secretService.CurrentSecret;
    }

    private async Task DeleteSecret()
    {
        // Any result other than Ok cancels the delete and keeps the page open.
        if (await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.OkCancel, Resource.AlertText, Resource.DeleteSecretText) != PopupButtons.Ok)
        {
            return;
        }

        if (await viewSecretViewModel.TryDeleteSecretAsync())
        {
            StatusAlertService.Success(Resource.SecretDeletedText);
        }
        else
        {
            StatusAlertService.Error(viewSecretViewModel.ErrorMessage);
        }

        navigation.NavigateTo("/passwordManager");
    }
}
