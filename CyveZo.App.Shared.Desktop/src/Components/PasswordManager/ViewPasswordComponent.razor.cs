/*
 * Shows the secret held as the secret service's current secret and lets the user reveal or hide
 * its password, open its URL, edit it or delete it after confirmation. OnInitialized copies that
 * secret into the view model or redirects to the error page when there is none. After the first
 * render a JavaScript outside-click listener calls HideField, and Dispose releases the .NET
 * reference that listener holds.
 */
using System.Text.RegularExpressions;
using CyveZo.Abstractions;
using CyveZo.Api.Model.Secret;
using CyveZo.App.Shared.Desktop.Code;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.Core;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Desktop.Components.PasswordManager;

public partial class ViewPasswordComponent : ComponentBase, IDisposable
{
    [Inject] private IJSRuntime js { get; set; }
    [Inject] private CopyToClipboardUtility CopyToClipboardUtility { get; set; }
    [Inject] private ViewSecretViewModel viewSecretViewModel { get; set; }
    [Inject] private SecretService secretService { get; set; }

    [Inject] private NavigationManager navigation { get; set; }
    [Inject] private IStatusAlertService StatusAlertService { get; set; }
    private ShareSecretViewModel shareSecretViewModel;
    private bool isPasswordVisible = false;
    private DotNetObjectReference<ViewPasswordComponent> objectReference;

    protected override void OnInitialized()
    {
        // This runs before the null check, so the email is set even when the component redirects.
        this.viewSecretViewModel.UserEmail = Resolve.KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address;

        // NavigateTo does not stop this method, so it returns here; the markup renders nothing
        // while there is no current secret.
        if (this.secretService.CurrentSecret is null)
        {
            this.navigation.NavigateTo("/error", false, false);
            return;
        }

        this.viewSecretViewModel.Secret = this.secretService.CurrentSecret;

        this.shareSecretViewModel = new ShareSecretViewModel(this.secretService);
        // The event may be raised off the render thread, so UpdateStateChanged goes through
        // InvokeAsync rather than calling StateHasChanged directly.
        this.shareSecretViewModel.OnUpdateViewState += UpdateStateChanged;
    }
    /// <summary>
    /// After the first render the passwordInput element exists, so the outside-click listener can
    /// attach to it; it reports back through HideField, and that reference is disposed with the
    /// component.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            this.objectReference = DotNetObjectReference.Create(this);
            await this.js.InvokeVoidAsync("addClickListenerOutside", this.objectReference, "passwordInput");
        }
    }

    public void Dispose()
    {
        this.objectReference?.Dispose();
    }

    private async Task DeleteSecret()
    {
        // Only an explicit Ok continues; Cancel or any other result returns with the secret left
        // in place.
        var choice = await TypeResolve.New<CyveZo.Core.UI.IPopup>().ShowAsync(CyveZo.Core.UI.PopupButtons.OkCancel, Content.Resource.AlertText,
            Content.Resource.DeleteSecretText);

        if (choice != CyveZo.Core.UI.PopupButtons.Ok)
        {
            return;
        }

        var status = await this.viewSecretViewModel.TryDeleteSecretAsync();

        ShowDeleteStatus(status);

        // Navigation back to the list happens whether or not deletion succeeded, so the status
        // alert is the only sign of a failure.
        this.navigation.NavigateTo("/passwordManager", false, false);
    }

    private void ShowDeleteStatus(bool deleted)
    {
        if (deleted)
        {
            this.StatusAlertService.Success(Content.Resource.SecretDeletedText);
        }
        else
        {
            // The text shown is whatever the view model holds in ErrorMessage after the failed
            // delete attempt.
            this.StatusAlertService.Error(this.viewSecretViewModel.ErrorMessage);
        }
    }

    private void NavigateToEdit()
    {
        // Only password secrets map to an edit route; a null current secret yields null, and the
        // check below then skips navigation.
        var navigationUrl = this.secretService.CurrentSecret switch
        {
            { SecretType: SecretType.Password } => "/editpassword",
            null => null
        };

        if (!string.IsNullOrEmpty(navigationUrl))
        {
            this.navigation.NavigateTo(navigationUrl, false, false);
        }
    }

    [JSInvokable]
    public void HideField(string fieldId)
    {
        // Clicks reported for any other field id leave visibility unchanged but still trigger a
        // rerender.
        if (fieldId == "passwordInput" && this.isPasswordVisible)
        {
            this.isPasswordVisible = false;
        }

        StateHasChanged();
    }

    private void VisibleReadOnlySecret(bool isVisible)
    {
        // The markup passes the wanted state, so this both shows and hides the password.
        this.isPasswordVisible = isVisible;
        StateHasChanged();
    }

    private void UpdateStateChanged()
    {
        this.InvokeAsync(StateHasChanged);
    }

    private bool IsValidUrl(string url)
    {
        if (string.IsNullOrWhiteSpace(url))
            return false;

        // Basic pattern: starts with http or www, contains domain, allows optional path
        string pattern = @"^(https?:\/\/|www\.)[\w\-]+(\.[\w\-]+)+([\/\w\-\.~:?#\[\]@!$&'()*+,;=%]*)?$";

        return Regex.IsMatch(url, pattern, RegexOptions.IgnoreCase);
    }

    private async Task OpenUrlAsync(string url)
    {
        // Strings that are not absolute URIs return quietly, and nothing is opened.
        if (!Uri.TryCreate(url, UriKind.Absolute, out var uri))
            return;

        await Microsoft.Maui.ApplicationModel.Launcher.Default.OpenAsync(uri);
    }
}
