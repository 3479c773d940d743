/*
 * Renders a mobile edit form for a note secret and saves the edits. OnInitialized copies the
 * description and note text from secretService.CurrentSecret into a new SecretNoteViewModel, or
 * starts navigation to /error when no secret is set. The EditForm binds two textareas to that view
 * model. A valid submit hands it to the injected EditSecretViewModel for saving and, on success,
 * writes it back into CurrentSecret and routes to /viewnote. The title link and the cancel button
 * both call NavigateToView, which picks the route from the secret's type.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Mobile.Components.Shared;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Mobile.Components.PasswordManager
{
    /// <summary>
    /// Reached at /editnote. SecretService.CurrentSecret must hold a secret with a Note when the
    /// page opens; otherwise OnInitialized redirects to /error.
    /// </summary>
    [Route("/editnote")]
    public class EditNoteComponent : ComponentBase
    {
        /// <summary>
        /// This is the EditForm's model and is assigned only in OnInitialized. After a successful
        /// save, this same instance becomes CurrentSecret.Note.
        /// </summary>
        public SecretNoteViewModel NoteViewModel { get; set; }
        /// <summary>
        /// Renders as the Save button's disabled attribute. It is set at the start of a save and
        /// cleared only when the save fails.
        /// </summary>
        private bool isdisable { get; set; } = false;

        [Inject]
        private NavigationManager navigationManager { get; set; }

        [Inject]
        private IStatusAlertService StatusAlertService { get; set; }

        [Inject]
        private EditSecretViewModel editSecretViewModel { get; set; }

        [Inject]
        private SecretService secretService { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Stops before the EditForm reads NoteViewModel, which is null when no secret was
            // loaded.
            if (NoteViewModel == null)
            {
                return;
            }

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-top:30px;");
            builder.OpenElement(2, "h1");
            builder.OpenComponent<NavLink>(3);
            builder.AddComponentParameter(4, "class", "mb-title flex-start");
            builder.AddComponentParameter(5, "href", "viewnote");
            // Clicking the title runs NavigateToView as well as following the viewnote href. For a
            // note secret, both lead to /viewnote.
            builder.AddComponentParameter(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToView));
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(titleBuilder =>
            {
                titleBuilder.AddMarkupContent(8, "<img class=\"back-arrow padding\" src alt>\r\n            ");
                titleBuilder.OpenElement(9, "span");
                titleBuilder.AddAttribute(10, "class", "goback-text");
                titleBuilder.AddContent(11, Resource.EditNoteTitle);
                titleBuilder.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(12, "\r\n");

            builder.OpenElement(13, "div");
            builder.OpenComponent<ProcessIndicatorComponent>(14);
            builder.CloseComponent();
            builder.AddMarkupContent(15, "\r\n    ");
            builder.OpenComponent<EditForm>(16);
            // The EditContext is built from NoteViewModel, so validation messages refer to its
            // properties.
            builder.AddComponentParameter(17, "Model", NoteViewModel);
            // SavePassword adds no check of its own here, so passing the annotations is the only
            // gate before saving.
            builder.AddComponentParameter(18, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SavePassword));
            builder.AddAttribute(19, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder =>
            {
                formBuilder.OpenComponent<DataAnnotationsValidator>(20);
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(21, "\r\n        ");
                formBuilder.OpenElement(22, "div");
                formBuilder.AddAttribute(23, "class", "body-content-max-height");
                formBuilder.OpenElement(24, "ul");
                formBuilder.AddAttribute(25, "class", "clean-up");
                formBuilder.AddAttribute(26, "style", " list-style:none");

                // Description
                formBuilder.OpenElement(27, "li");
                formBuilder.OpenElement(28, "label");
                formBuilder.AddAttribute(29, "for", "Password_SecretDesc");
                formBuilder.AddContent(30, Resource.DescriptionLabel);
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(31, "<br>\r\n                    ");
                // This is a raw textarea with value and onchange binding, not an InputTextArea.
                // The EditContext is therefore not notified per field, and the
                // DataAnnotationsValidator checks the model when the form is submitted.
                formBuilder.OpenElement(32, "textarea");
                formBuilder.AddAttribute(33, "id", "pwd-desc-inp");
                formBuilder.AddAttribute(34, "maxlength", "100000");
                formBuilder.AddAttribute(35, "value", BindConverter.FormatValue(NoteViewModel.SecretDesc));
                formBuilder.AddAttribute(36, "onchange", EventCallback.Factory.CreateBinder(this, value => NoteViewModel.SecretDesc = value, NoteViewModel.SecretDesc));
                formBuilder.SetUpdatesAttributeName("value");
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(37, "\r\n                    ");
                // The helper uses sequences 38 and 39, so the next frame starts at 40.
                AddValidationMessage(formBuilder, 38, () => NoteViewModel.SecretDesc);
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(40, "\r\n                ");

                // Note content
                formBuilder.OpenElement(41, "li");
                formBuilder.OpenElement(42, "label");
                formBuilder.AddAttribute(43, "for", "Note_Note");
                formBuilder.AddContent(44, Resource.NoteContentPrompt);
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(45, "\r\n                    ");
                formBuilder.OpenElement(46, "textarea");
                formBuilder.AddAttribute(47, "type", "text");
                formBuilder.AddAttribute(48, "class", "secret-note-bgnd");
                formBuilder.AddAttribute(49, "maxlength", "500000");
                formBuilder.AddAttribute(50, "style", "width:100%;");
                // The same manual binding as above. SetUpdatesAttributeName tells the renderer
                // that the browser edits value, so the diff does not overwrite typed text.
                formBuilder.AddAttribute(51, "value", BindConverter.FormatValue(NoteViewModel.Note));
                formBuilder.AddAttribute(52, "onchange", EventCallback.Factory.CreateBinder(this, value => NoteViewModel.Note = value, NoteViewModel.Note));
                formBuilder.SetUpdatesAttributeName("value");
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(53, "\r\n                    ");
                // Uses sequences 54 and 55, which is why the following markup takes 56.
                AddValidationMessage(formBuilder, 54, () => NoteViewModel.Note);
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(56, "\r\n            ");

                // Buttons
                formBuilder.OpenElement(57, "div");
                formBuilder.AddAttribute(58, "class");
                formBuilder.OpenElement(59, "button");
                formBuilder.AddAttribute(60, "type", "submit");
                formBuilder.AddAttribute(61, "class", "button success send-button-mbl");
                // A bool attribute: Blazor renders disabled only while isdisable is true.
                formBuilder.AddAttribute(62, "disabled", isdisable);
                formBuilder.AddContent(63, Resource.ButtonSaveText);
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(64, "\r\n                ");
                // This NavLink has no href. Leaving the page relies on NavigateToView, and unsaved
                // edits are discarded without touching CurrentSecret.
                formBuilder.OpenComponent<NavLink>(65);
                formBuilder.AddComponentParameter(66, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToView));
                formBuilder.AddAttribute(67, "ChildContent", (RenderFragment)(cancelBuilder =>
                {
                    cancelBuilder.OpenElement(68, "input");
                    cancelBuilder.AddAttribute(69, "type", "reset");
                    cancelBuilder.AddAttribute(70, "class", "button cancel cancel-button-mbl");
                    cancelBuilder.AddAttribute(71, "value", Resource.ButtonCancelText);
                    cancelBuilder.AddAttribute(72, "style", "margin-top: 15px;");
                    cancelBuilder.CloseElement();
                }));
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Emits a ValidationMessage bound to one model property and uses sequence and sequence +
        /// 1, so callers skip a number after each call.
        /// </summary>
        private static void AddValidationMessage(RenderTreeBuilder builder, int sequence, Expression<Func<string>> field)
        {
            builder.OpenComponent<ValidationMessage<string>>(sequence);
            builder.AddComponentParameter(sequence + 1, "For", field);
            builder.CloseComponent();
        }

        /// <summary>
        /// With no current secret, navigation to /error starts and NoteViewModel stays null, which
        /// the BuildRenderTree guard checks. Otherwise the current Note's description and text are
        /// copied into a new view model, so edits stay local until a save succeeds.
        /// </summary>
        protected override void OnInitialized()
        {
            if (secretService.CurrentSecret == null)
            {
                navigationManager.NavigateTo("/error");
                return;
            }
            NoteViewModel = new SecretNoteViewModel(secretService.CurrentSecret.Note.SecretDesc, secretService.CurrentSecret.Note.Note);
        }

        /// <summary>
        /// Disables the button, assigns the view model onto the shared EditSecretViewModel.Secret,
        /// and awaits SaveSecretAsync. On success it replaces CurrentSecret.Note with the edited
        /// instance and routes in-app to /viewnote without forceLoad. On failure it re-enables the
        /// button and shows the edit view model's ErrorMessage.
        /// </summary>
        private async Task SavePassword()
        {
            isdisable = true;
            editSecretViewModel.Secret.Note = NoteViewModel;

            bool isSaved = await editSecretViewModel.SaveSecretAsync();

            if (isSaved)
            {
                StatusAlertService.Success("Your new note entry has been Updated!.");
                secretService.CurrentSecret.Note = NoteViewModel;
                navigationManager.NavigateTo("/viewnote");
            }
            else
            {
                isdisable = false;
                StatusAlertService.Error(editSecretViewModel.ErrorMessage);
            }
        }

        /// <summary>
        /// Picks the view route from the current secret's type, and the only arm here is Note. When
        /// no secret is current, navigationUrl stays empty and no navigation happens.
        /// </summary>
        private void NavigateToView()
        {
            var secret = secretService.CurrentSecret;
            string navigationUrl = string.Empty;
            if (secret != null)
            {
                navigationUrl = secret.SecretType switch
                {
                    Api.Model.Secret.SecretType.Note => "/viewnote",
                };
                if (!string.IsNullOrEmpty(navigationUrl))
                {
                    navigationManager.NavigateTo(navigationUrl);
                }
            }
        }
    }
}
