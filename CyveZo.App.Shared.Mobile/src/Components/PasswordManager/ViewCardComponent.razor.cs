/*
 * Displays the card secret held in secretService.CurrentSecret, keeping the card number and
 * security code masked until the user reveals them. Initialization redirects to /error when no
 * current secret exists. Otherwise it gives the secret and the default identity's email to
 * viewSecretViewModel and decides whether this is a shared view. After the first render,
 * JavaScript listeners call back into HideField to mask the fields again. Editing requires a paid
 * subscription, and deleting asks for confirmation before the view model is called.
 */
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.Content;
using static CyveZo.Core.Resolve;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Mobile.Components.PasswordManager
{
    public partial class ViewCardComponent : ComponentBase
    {
        [Inject]
        IJSRuntime JSRuntime { get; set; } = default!;

        [Inject] private IStatusAlertService alertNotification { get; set; } = default!;
        [Inject] private ViewSecretViewModel viewSecretViewModel { get; set; } = default!;
        [Inject] private SecretService secretService { get; set; } = default!;
        [Inject] private NavigationManager navigationManager { get; set; } = default!;

        [Inject] private LogOnViewModel LogOnViewModel { get; set; } = default!;
        public SecretCardViewModel? CardModel { get; set; }

        /// <summary>
        /// GetValue reads these visibility flags, ToggleVisibility flips them, and HideField clears
        /// them.
        /// </summary>
        bool isCardNumberVisible = false;
        bool isSecurityCodeVisible = false;
        private bool IsSharedView { get; set; }

        /// <summary>
        /// This parameterless overload is separate from the lifecycle override and only runs on the
        /// first render. A JavaScript failure is rethrown as a plain Exception that carries only
        /// the message.
        /// </summary>
        private async Task OnAfterRenderAsync()
        {
            try
            {
                await JSRuntime.InvokeVoidAsync("toggleClass");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        protected override void OnInitialized()
        {
            if (secretService.CurrentSecret == null)
            {
                // Returning here means the view model is never given a null secret.
                navigationManager.NavigateTo("/error", false, false);
                return;
            }

            viewSecretViewModel.UserEmail = KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address;
            viewSecretViewModel.Secret = secretService.CurrentSecret;
            viewSecretViewModel.InitializeUserSubscription();
            // The view is shared only when the secret has at least one SharedWith entry and its
            // owner email differs from the default identity's. For example, a secret owned by this
            // identity and shared with two people is not a shared view.
            IsSharedView = secretService.CurrentSecret.SharedWith is not null && secretService.CurrentSecret.SharedWith.Count() > 0 && secretService.CurrentSecret.OwnerEmail != KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address;
        }

        private async Task NavigateToEdit()
        {
            // Without a paid subscription the upgrade dialog opens and no navigation happens.
            if (!viewSecretViewModel.HasPaidSubscription)
            {
                LogOnViewModel.UpgradeDialog.Show();
                return;
            }
            SecretViewModel? secret = secretService.CurrentSecret;

            if (secret is not null)
            {
                // Only the Card secret type maps to a route.
                string? url = secret.SecretType switch
                {
                    Api.Model.Secret.SecretType.Card => "/editcard",
                };
                if (!string.IsNullOrEmpty(url))
                    navigationManager.NavigateTo(url, false, false);
            }
        }

        private async Task DeleteSecret()
        {
            SecretViewModel? secret = secretService.CurrentSecret;
            // Waits for the user's answer in the native dialog; OK returns true.
            bool isDeleteApproved = await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert("Alert!", "Are You sure want to delete this secret.", Resource.ButtonOkText, Resource.ButtonCancelText);

            if (!isDeleteApproved)
                return;

            bool isDeleted = false;
            // The progress indicator is disposed as soon as the delete call finishes, before any
            // alert appears.
            using (new ProcessIndicator())
            {
                isDeleted = await viewSecretViewModel.TryDeleteSecretAsync();
            }

            if (!isDeleted)
            {
                alertNotification.Error(viewSecretViewModel.ErrorMessage);
                return;
            }
            alertNotification.Success("Your secret has been deleted!.");
            // forceLoad true loads the page fresh instead of using client-side routing.
            navigationManager.NavigateTo("/passwordmanager", true);
        }

        private void HandleOnChange(ChangeEventArgs args)
        {
            CardModel!.SecretDesc = args!.Value!.ToString()!;
        }
        private string GetValue(bool isVisible, string value)
        {
            return isVisible ? value : "**click to show**";
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Each listener gets its own object reference, and the script passes the element
                // id back to HideField.
                await JSRuntime.InvokeVoidAsync("addClickListenerOutside", DotNetObjectReference.Create(this), "cardNumberInput");
                await JSRuntime.InvokeVoidAsync("addClickListenerOutside", DotNetObjectReference.Create(this), "securityCodeInput");
                await OnAfterRenderAsync();
            }
        }

        [JSInvokable]
        public void HideField(string fieldId)
        {
            // A flag is cleared only if it is set. Any other id leaves both flags unchanged but
            // still triggers a rerender.
            if(fieldId == "cardNumberInput" && isCardNumberVisible)
            {
                isCardNumberVisible = false;
            }
            else if (fieldId == "securityCodeInput" && isSecurityCodeVisible)
            {
                isSecurityCodeVisible = false;
            }
            StateHasChanged();
        }

        /// <summary>
        /// Passing the flag by ref lets this one method flip either visibility field.
        /// </summary>
        private void ToggleVisibility(ref bool isVisible)
        {
            isVisible = !isVisible;
            StateHasChanged();
        }

        private async Task CopyToClipboard(string value)
        {
            await JSRuntime.InvokeVoidAsync("copyToClipboard", value);
        }
    }
}
