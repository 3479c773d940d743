/*
 * Code-behind for a Blazor form that creates a password secret. On initialization it sets the
 * secret service's type to password and builds a fresh view model around it. Saving goes through
 * that view model, then either alerts success and navigates to the password list, or re-enables
 * the form and shows the model's error.
 */
using CyveZo.Api.Model.Secret;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace CyveZo.App.Shared.Mobile.Components.PasswordManager
{
    public partial class NewPasswordComponent
    {
        [Inject]
        private IStatusAlertService StatusAlertService { get; set; }
        [Inject]
        private SecretService secretService { get; set; }

        [Inject]
        private NewSecretViewModel newSecretViewModel { get; set; }

        [Inject]
        private NavigationManager navigationManager { get; set; }
        private EditForm? editForm;
        private bool isdisable { get; set; } = false;
        private string GetInputClass(string propertyName)
        {
            // The field is keyed on the password object, so propertyName must name one of its
            // properties; editForm must already be bound by rendering.
            var fieldIdentifier = new FieldIdentifier(newSecretViewModel.Secret.Password, propertyName);
            var messages = editForm.EditContext.GetValidationMessages(fieldIdentifier);
            return messages.Any() ? "input-error" : string.Empty;
        }
        protected override void OnInitialized()
        {
            secretService.SecretType = SecretType.Password;
            // Replaces the injected instance so the model is built after the secret type is set.
            newSecretViewModel = new NewSecretViewModel(secretService);
        }
        private async Task SavePassword()
        {
            // Blocks repeat submits while saving; only failure re-enables, since success navigates
            // away.
            isdisable = true;
            bool bSaveSecret = await newSecretViewModel.SaveSecretAsync();
            if (bSaveSecret)
            {
                StatusAlertService.Success("Your new password entry has been saved.");
                navigationManager.NavigateTo("/passwordmanager", false);
            }
            else
            {
                isdisable = false;
                StatusAlertService.Error(newSecretViewModel.ErrorMessage);
            }
        }

        private async Task HandleOnChange(ChangeEventArgs args)
        {
            // A null input value would throw here.
            newSecretViewModel.Secret.Password.SecretDesc = args.Value.ToString();
        }

        private void UpdateState()
        {
            // Runs the re-render on the component's dispatcher, so callers on other threads can
            // use it.
            InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }
    }
}
