/*
 * Renders a Blazor form for creating a secure note and saves it through a view model.
 * OnInitialized sets the injected secret service's type to Note and then replaces the injected
 * view model with a new one built on that service. The form's description and body fields read
 * from and write back to newSecretViewModel.Secret.Note. A valid submit calls SavePassword, which
 * asks the view model to save and then either shows a success alert and navigates to the list, or
 * shows the view model's error message. Each field's error styling is read from the EditContext of
 * the EditForm reference that rendering captures.
 */
#nullable disable
#pragma warning disable 1591

namespace CyveZo.App.Shared.Desktop.Components.PasswordManager
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.JSInterop;
    using CyveZo.Api.Model.Secret;
    using CyveZo.App.Shared.Desktop.Components;
    using CyveZo.App.Shared.Desktop.Components.Shared;
    using CyveZo.App.Shared.Helpers;
    using CyveZo.App.Shared.Models.Secret;
    using CyveZo.App.Shared.Services.Interface;
    using CyveZo.App.Shared.ViewModels.Secret;
    using CyveZo.Content;

    public class NewNoteComponent : ComponentBase
    {
        /// <summary>
        /// Shared with the new view model; OnInitialized sets its SecretType before that view model
        /// is built.
        /// </summary>
        [Inject]
        private SecretService secretService { get; set; }

        [Inject]
        private NavigationManager navigationManager { get; set; }

        /// <summary>
        /// The injected instance is overwritten in OnInitialized, so the form and SavePassword work
        /// with the instance created there.
        /// </summary>
        [Inject]
        private NewSecretViewModel newSecretViewModel { get; set; }

        [Inject]
        private IStatusAlertService StatusAlertService { get; set; }

        /// <summary>
        /// Assigned by the reference capture attached to the EditForm and read by GetInputClass to
        /// reach the form's EditContext.
        /// </summary>
        private EditForm editForm;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals per call site so the renderer can match frames
            // between renders; reusing a number or computing it at runtime changes how updates are
            // diffed.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "page-content-body-section");
            builder.OpenComponent<ProcessIndicatorComponent>(2);
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\n\n    ");

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "pm-form-shell");

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "pm-form-header");
            builder.OpenComponent<NavLink>(8);
            builder.AddComponentParameter(9, "class", "pm-form-back");
            // Relative href, resolved against the app's base URI, so it links back to the password
            // manager list.
            builder.AddComponentParameter(10, "href", "passwordManager");
            builder.AddComponentParameter(11, "title", "Back to passwords");
            builder.AddAttribute(12, "ChildContent", (RenderFragment)(backContent =>
            {
                backContent.AddMarkupContent(13, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><polyline points=\"15 18 9 12 15 6\"></polyline></svg>");
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(14, "\n            ");
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "pm-form-titles");
            builder.OpenElement(17, "h2");
            builder.AddAttribute(18, "class", "pm-form-title");
            builder.AddContent(19, Resource.AddNoteTitle);
            builder.CloseElement();
            builder.AddMarkupContent(20, "\n                ");
            builder.AddMarkupContent(21, "<p class=\"pm-form-sub\">Free-form secure note. Encrypted on save.</p>");
            builder.CloseElement();
            builder.AddMarkupContent(22, "\n            ");
            builder.AddMarkupContent(23, "<span class=\"pm-type-badge pm-type-badge--note\" aria-hidden=\"true\"><svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M14 2H6a2 2 0 00-2 2v16a2 2 0 002 2h12a2 2 0 002-2V8z\"></path>\n                    <polyline points=\"14 2 14 8 20 8\"></polyline></svg></span>");
            builder.CloseElement();
            builder.AddMarkupContent(24, "\n\n        ");

            builder.OpenComponent<EditForm>(25);
            // Model is the Note object itself, so DataAnnotationsValidator, the ValidationMessage
            // expressions and the FieldIdentifier built in GetInputClass all refer to the same
            // object and their field identities match.
            builder.AddComponentParameter(26, "Model", newSecretViewModel.Secret.Note);
            // Fires only when validation of the Note model produces no messages; an invalid submit
            // never reaches SavePassword.
            builder.AddComponentParameter(27, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SavePassword));
            // The EditContext argument is not used; the body reads validation state through
            // editForm instead.
            builder.AddAttribute(28, "ChildContent", (RenderFragment<EditContext>)(context => formContent =>
            {
                // Validates the Note's data annotations into the form's EditContext, which is the
                // source of both the validation messages and the input-error class.
                formContent.OpenComponent<DataAnnotationsValidator>(29);
                formContent.CloseComponent();
                formContent.AddMarkupContent(30, "\n\n            ");

                formContent.OpenElement(31, "div");
                formContent.AddAttribute(32, "class", "pm-form-body");

                formContent.OpenElement(33, "div");
                formContent.AddAttribute(34, "class", "pm-form-row");
                formContent.OpenElement(35, "label");
                formContent.AddAttribute(36, "for", "nn-desc");
                formContent.AddContent(37, Resource.DescriptionLabel);
                formContent.CloseElement();
                formContent.AddMarkupContent(38, "\n                    ");
                formContent.OpenElement(39, "input");
                formContent.AddAttribute(40, "id", "nn-desc");
                formContent.AddAttribute(41, "type", "text");
                // The property name string must match the Note property exactly. When SecretDesc
                // has a message the class becomes "pm-form-input input-error"; otherwise it is
                // "pm-form-input " with a trailing space.
                formContent.AddAttribute(42, "class", "pm-form-input " + GetInputClass("SecretDesc"));
                formContent.AddAttribute(43, "maxlength", "100000");
                formContent.AddAttribute(44, "placeholder", "A short title for this note");
                // These lines are the expanded form of a two-way binding. The value is formatted
                // from the model, and the onchange binder writes the text back, so the model
                // updates when the field changes, not on every keystroke.
                formContent.AddAttribute(45, "value", BindConverter.FormatValue(newSecretViewModel.Secret.Note.SecretDesc, culture: null));
                formContent.AddAttribute(46, "onchange", EventCallback.Factory.CreateBinder(this, value => newSecretViewModel.Secret.Note.SecretDesc = value, newSecretViewModel.Secret.Note.SecretDesc, culture: null));
                // Tells the renderer that the browser can change the value attribute, so the
                // renderer keeps its copy of the value in step with the input.
                formContent.SetUpdatesAttributeName("value");
                formContent.CloseElement();
                formContent.AddMarkupContent(47, "\n                    ");
                // Uses sequence numbers 48 and 49, which is why the next literal is 50.
                AddValidationMessage(formContent, 48, () => newSecretViewModel.Secret.Note.SecretDesc);
                // Closes the description row.
                formContent.CloseElement();
                formContent.AddMarkupContent(50, "\n\n                ");

                formContent.OpenElement(51, "div");
                formContent.AddAttribute(52, "class", "pm-form-row");
                formContent.OpenElement(53, "label");
                formContent.AddAttribute(54, "for", "nn-body");
                formContent.AddContent(55, Resource.NoteLabel);
                formContent.CloseElement();
                formContent.AddMarkupContent(56, "\n                    ");
                formContent.OpenElement(57, "textarea");
                formContent.AddAttribute(58, "id", "nn-body");
                formContent.AddAttribute(59, "rows", "9");
                formContent.AddAttribute(60, "maxlength", "100000");
                formContent.AddAttribute(61, "class", "pm-form-textarea " + GetInputClass("Note"));
                formContent.AddAttribute(62, "placeholder", "Type your secure note here…");
                formContent.AddAttribute(63, "value", BindConverter.FormatValue(newSecretViewModel.Secret.Note.Note, culture: null));
                formContent.AddAttribute(64, "onchange", EventCallback.Factory.CreateBinder(this, value => newSecretViewModel.Secret.Note.Note = value, newSecretViewModel.Secret.Note.Note, culture: null));
                formContent.SetUpdatesAttributeName("value");
                formContent.CloseElement();
                formContent.AddMarkupContent(65, "\n                    ");
                // Uses 66 and 67; the next literal after this is 68.
                AddValidationMessage(formContent, 66, () => newSecretViewModel.Secret.Note.Note);
                formContent.CloseElement();

                // Closes the pm-form-body container.
                formContent.CloseElement();
                formContent.AddMarkupContent(68, "\n\n            ");

                formContent.OpenElement(69, "div");
                formContent.AddAttribute(70, "class", "pm-form-footer");
                formContent.OpenComponent<NavLink>(71);
                formContent.AddComponentParameter(72, "href", "passwordManager");
                formContent.AddComponentParameter(73, "class", "pm-btn pm-btn--ghost");
                formContent.AddAttribute(74, "ChildContent", (RenderFragment)(cancelContent =>
                {
                    cancelContent.AddContent(75, Resource.ButtonCancelText);
                }));
                formContent.CloseComponent();
                formContent.AddMarkupContent(76, "\n                ");
                // A submit button inside the EditForm starts validation, and on success it raises
                // OnValidSubmit.
                formContent.OpenElement(77, "button");
                formContent.AddAttribute(78, "type", "submit");
                formContent.AddAttribute(79, "class", "pm-btn pm-btn--primary");
                formContent.AddMarkupContent(80, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><polyline points=\"20 6 9 17 4 12\"></polyline></svg>\n                    ");
                formContent.AddContent(81, Resource.ButtonSaveText);
                formContent.CloseElement();
                formContent.CloseElement();
            }));
            // Stores the EditForm instance once the renderer creates it, so that later renders can
            // read its EditContext.
            builder.AddComponentReferenceCapture(82, reference => editForm = (EditForm)reference);
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Adds a ValidationMessage for a string field using two consecutive sequence numbers,
        /// sequence and sequence + 1. The expression tells the component which model and property
        /// to show messages for.
        /// </summary>
        private static void AddValidationMessage(RenderTreeBuilder builder, int sequence, Expression<Func<string>> field)
        {
            builder.OpenComponent<ValidationMessage<string>>(sequence);
            builder.AddComponentParameter(sequence + 1, "For", field);
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds a FieldIdentifier for the Note model and the given property, then asks the form's
        /// EditContext for that field's messages. It returns "input-error" if there are any, and an
        /// empty string if there are none.
        /// </summary>
        private string GetInputClass(string propertyName)
        {
            var fieldIdentifier = new FieldIdentifier(newSecretViewModel.Secret.Note, propertyName);
            var errors = editForm.EditContext.GetValidationMessages(fieldIdentifier);
            if (!errors.Any()) { return string.Empty; }
            return "input-error";
        }

        /// <summary>
        /// Sets the secret type before building the new view model on the same service instance.
        /// Replacing the injected view model here means the form binds to this new instance.
        /// </summary>
        protected override void OnInitialized()
        {
            secretService.SecretType = SecretType.Note;
            newSecretViewModel = new NewSecretViewModel(secretService);
        }

#pragma warning disable CA1822
        /// <summary>
        /// If SaveSecretAsync returns true, a success alert is shown and the app navigates to the
        /// list. NavigateTo with forceLoad and replace both false does a client-side navigation
        /// that adds a history entry. If it returns false, the alert shows the view model's
        /// ErrorMessage and the form stays open with its entered values.
        /// </summary>
        private async Task SavePassword()
        {
            if (await newSecretViewModel.SaveSecretAsync())
            {
                StatusAlertService.Success(Resource.NewCardSavedText);
                navigationManager.NavigateTo("/passwordManager", false, false);
            }
            else
            {
                StatusAlertService.Error(newSecretViewModel.ErrorMessage);
            }
        }
#pragma warning restore CA1822
    }
}
