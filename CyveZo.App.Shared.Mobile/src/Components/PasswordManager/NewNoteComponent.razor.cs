/*
 * Backs a Blazor form for creating a note-type secret. Saving disables the form and awaits the
 * view model's save; success shows an alert and navigates to the password manager list, while
 * failure re-enables the form and shows the view model's error message. Typed input is copied into
 * the note description, and validation messages decide each field's CSS class.
 */
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Mobile.Components.PasswordManager
{
    public partial class NewNoteComponent
    {
        [Inject] private IStatusAlertService StatusAlertService { get; set; }
        [Inject] private SecretService secretService { get; set; }
        [Inject] private NavigationManager navigationManager { get; set; }
        [Inject] private NewSecretViewModel newSecretViewModel { get; set; }
        private EditForm? editForm;
        private bool isdisable {  get; set; }

        private string GetInputClass(string propertyName)
        {
            var field = new FieldIdentifier(newSecretViewModel.Secret.Note, propertyName);
            return editForm!.EditContext.GetValidationMessages(field).Any() ? "input-error" : string.Empty;
        }

        protected override void OnInitialized()
        {
            // The type is set before the view model is built, so the new view model receives a
            // service already set to Note; it replaces the injected instance.
            secretService.SecretType = Api.Model.Secret.SecretType.Note;
            newSecretViewModel = new NewSecretViewModel(secretService);
        }

        private async Task SavePassword()
        {
            isdisable = true;
            var success = await newSecretViewModel.SaveSecretAsync();
            if (success)
            {
                StatusAlertService.Success("Your new Note entry has been saved.");
                navigationManager.NavigateTo("/passwordmanager");
            }
            else
            {
                // The form is re-enabled only on failure, since success leaves the page.
                isdisable = false;
                StatusAlertService.Error(newSecretViewModel.ErrorMessage);
            }
        }

        private async Task HandleOnChange(ChangeEventArgs args)
        {
            newSecretViewModel.Secret.Note.SecretDesc = args.Value.ToString();
        }

        private void UpdateState()
        {
            InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }
    }
}
