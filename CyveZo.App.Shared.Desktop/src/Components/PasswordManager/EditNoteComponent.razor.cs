/*
 * Blazor component that edits the note of the secret held in the shared secret service. On
 * initialization it copies that secret's description and note into a local view model and sets the
 * edit view model's GUID, or redirects to the error page if no secret is current. Saving hands the
 * local note to the edit view model and shows success or its error message.
 */
using System.Threading.Tasks;
using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using static CyveZo.App.Shared.Constants.Constants;

namespace CyveZo.App.Shared.Desktop.Components.PasswordManager
{
    public partial class EditNoteComponent : ComponentBase
    {
        [Inject]
        private IJSRuntime jsRuntime { get; set; }

        [Inject]
        private EditSecretViewModel editSecretViewModel { get; set; }

        [Inject]
        private SecretService secretService { get; set; }

        [Inject]
        private NavigationManager navigationManager { get; set; }

        [Inject]
        private IStatusAlertService StatusAlertService { get; set; }

        private SecretNoteViewModel NoteViewModel;

        protected override void OnInitialized()
        {
            // With no current secret there is nothing to edit, so initialization stops after
            // redirecting and NoteViewModel stays null.
            if (secretService.CurrentSecret == null)
            {
                navigationManager.NavigateTo("/error", false);
                return;
            }

            NoteViewModel = new SecretNoteViewModel(secretService.CurrentSecret.Note.SecretDesc, secretService.CurrentSecret.Note.Note);

            // The GUID selects which secret the later save applies to.
            editSecretViewModel.Secret.SecretGuid = secretService.CurrentSecret.SecretGuid;
        }
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Called only after the first render, when the page's elements exist.
                await jsRuntime.InvokeVoidAsync("toggleClass");
            }
        }
        private async Task SavePassword()
        {
            editSecretViewModel.Secret.Note = NoteViewModel;

            if (await editSecretViewModel.SaveSecretAsync())
            {
                StatusAlertService.Success(Resource.NewPasswordUpdatedText);
                // The shared secret changes only after a successful save, so a failed save leaves
                // it as it was.
                secretService.CurrentSecret.Note = NoteViewModel;
                navigationManager.NavigateTo("/viewnote", false);
            }
            else
            {
                StatusAlertService.Error(editSecretViewModel.ErrorMessage);
            }
        }
    }
}
