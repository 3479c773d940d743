/*
 * Code-behind for a Blazor form that creates a new text secret. On initialization it sets the
 * injected secret service to the text secret type and replaces the injected view model with a new
 * one built on that service. Saving goes through the view model: success shows an alert and
 * returns to the password manager, and failure shows the view model's error message.
 */
using CyveZo.App.Shared.Helpers;
using CyveZo.Content;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels.Secret;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using Resource = CyveZo.Content.Resource;

namespace CyveZo.App.Shared.Desktop.Components.PasswordManager
{
    public partial class NewPasswordComponent
    {
        [Inject]
        private IJSRuntime JSRuntime { get; set; } = null!;

        [Inject]
        private SecretService secretService { get; set; } = null!;

        [Inject]
        private NewSecretViewModel newSecretViewModel { get; set; } = null!;

        [Inject]
        private NavigationManager navigationManager { get; set; } = null!;

        [Inject]
        private IStatusAlertService StatusAlertService { get; set; } = null!;

        private EditForm editForm = null!;

        private string GetInputClass(string propertyName)
        {
            // Validation messages are looked up on the Password object under the given property
            // name, so any message for that field yields the "input-error" class.
            var fieldIdentifier = new FieldIdentifier(newSecretViewModel.Secret.Password, propertyName);
            var messages = editForm.EditContext.GetValidationMessages(fieldIdentifier);
            return messages.Any() ? "input-error" : string.Empty;
        }

        protected override void OnInitialized()
        {
            secretService.SecretType = Api.Model.Secret.SecretType.TextSecret;
            newSecretViewModel = new NewSecretViewModel(secretService);
        }

        private async Task SavePassword()
        {
            var result = await newSecretViewModel.SaveSecretAsync();

            // Only a result of true counts as success; anything else falls through to the error
            // alert.
            if(result is true)
            {
                StatusAlertService.Success(Resource.NewSecretSuccess);
                // Navigates within the app without a full page reload and adds a new history entry
                // instead of replacing the current one.
                navigationManager.NavigateTo("/passwordManager", false, false);
                return;
            }

            StatusAlertService.Error(newSecretViewModel.ErrorMessage);
        }
    }
}
