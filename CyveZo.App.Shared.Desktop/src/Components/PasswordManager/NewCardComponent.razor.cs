/*
 * Backs a form for a new card secret. Field styling reads the form's validation state, and saving
 * copies the entered card into a secret view model that initialization builds on the secret
 * service after setting it to the card type.
 */
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace CyveZo.App.Shared.Desktop.Components.PasswordManager
{
    public partial class NewCardComponent : ComponentBase
    {
        private SecretCardViewModel CardViewModel = new(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        [Inject] private SecretService secretService { get; set; }

        [Inject] private NewSecretViewModel newSecretViewModel { get; set; }

        [Inject] private NavigationManager navigationManager { get; set; }
        [Inject] private IStatusAlertService StatusAlertService { get; set; } = default!;

        private EditForm editForm;

        private string GetInputClass(string propertyName)
        {
            var fieldIdentifier = new FieldIdentifier(CardViewModel, propertyName);
            // Needs the form reference assigned by rendering; any validation message on the field
            // yields the error class.
            var validationMessages = editForm.EditContext.GetValidationMessages(fieldIdentifier);
            return validationMessages.Any() ? "input-error" : string.Empty;
        }

        protected override void OnInitialized()
        {
            secretService.SecretType = Api.Model.Secret.SecretType.Card;
            newSecretViewModel = new(secretService);
        }

        private async Task SavePassword()
        {
            // A failed date check returns without saving or showing an alert from this method.
            if (!SecretsUtility.ValidateExpirationDate(CardViewModel))
            {
                return;
            }

            newSecretViewModel.Secret.Card = CardViewModel;

            if (await newSecretViewModel.SaveSecretAsync())
            {
                StatusAlertService.Success(Resource.NewCardSavedText);
                // Passing false keeps in-app navigation rather than forcing a full page load.
                navigationManager.NavigateTo("/passwordManager", false);
            }
            else
            {
                // On a failed save the page stays put, showing the view model's error text.
                StatusAlertService.Error(newSecretViewModel.ErrorMessage);
            }
        }
    }
}
