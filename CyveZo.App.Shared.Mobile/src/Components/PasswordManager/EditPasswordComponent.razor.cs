/*
 * Renders an edit form for the password entry in the secret service's current secret, building the
 * markup by hand with a render tree builder. OnInitialized copies that entry into a new
 * SecretPasswordViewModel. The EditForm binds to that copy and validates it with data annotations,
 * and field edits write only into the copy. A valid submit hands the copy to the injected
 * EditSecretViewModel to be saved. On success the copy also replaces the current secret's password
 * and the component navigates to the view page.
 */
using System;
using System.Linq;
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
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Mobile.Components.PasswordManager
{
    [Route("/editpassword")]
    public class EditPasswordComponent: ComponentBase
    {

        /// <summary>
        /// Editable copy of the current password entry. It stays null when there is no current
        /// secret, which makes BuildRenderTree emit nothing.
        /// </summary>
        private SecretPasswordViewModel? PasswordViewModel;
        /// <summary>
        /// Set by the component reference capture in BuildRenderTree. GetInputClass reads its
        /// EditContext to style the secret value input.
        /// </summary>
        private EditForm? editForm;

        [Inject]
        private IJSRuntime JSRuntime { get; set; } = null!;

        [Inject]
        private NavigationManager navigationManager { get; set; } = null!;

        [Inject]
        private IStatusAlertService alertNotification { get; set;} = null!;
        
        [Inject]
        private EditSecretViewModel editSecretViewModel{ get; set; } = null!;

        [Inject]
        private SecretService secretService { get; set; } = null!;

        /// <summary>
        /// Bound to the submit button's disabled attribute. SavePassword sets it while a save is
        /// awaited and clears it only when the save fails.
        /// </summary>
        private bool isdisable { get; set; } = false;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // OnInitialized leaves the view model null when it redirects to /error, so nothing is
            // rendered in that case.
            if (PasswordViewModel == null)
            {
                return;
            }

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-top:30px;");
            builder.OpenElement(2, "h1");
            builder.OpenComponent<NavLink>(3);
            builder.AddAttribute(4, "class", "mb-title flex-start");
            builder.AddAttribute(5, "href", "viewpassword");
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(link =>
            {
                link.AddMarkupContent(7, "<img class=\"back-arrow padding\" src alt>");
                link.OpenElement(8, "span");
                link.AddAttribute(9, "class", "goback-text");
                link.AddContent(10, Resource.EditPasswordTitle);
                link.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "style", "width: 100%; margin-top: 10px;");
            builder.OpenComponent<ProcessIndicatorComponent>(13);
            builder.CloseComponent();
            // SavePassword runs only when data-annotation validation of PasswordViewModel passes.
            // An invalid submit shows the validation messages instead.
            builder.OpenComponent<EditForm>(14);
            builder.AddAttribute(15, "Model", PasswordViewModel);
            builder.AddAttribute(16, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SavePassword));
            // The EditContext argument is ignored and the fields come from BuildFormContent. Its
            // sequence numbers start again at 0 because it writes into the fragment's own builder.
            builder.AddAttribute(17, "ChildContent", (RenderFragment<EditContext>)(context => form => BuildFormContent(form)));
            builder.AddComponentReferenceCapture(18, reference => editForm = (EditForm)reference);
            builder.CloseComponent();
            builder.CloseElement();
        }

        private void BuildFormContent(RenderTreeBuilder form)
        {
            // Without this validator no data annotations on the view model are checked, and every
            // ValidationMessage stays empty.
            form.OpenComponent<DataAnnotationsValidator>(0);
            form.CloseComponent();
            form.OpenElement(1, "div");
            form.AddAttribute(2, "class", "body-content-max-height");
            form.OpenElement(3, "ul");
            form.AddAttribute(4, "class", "clean-up");
            form.AddAttribute(5, "style", "list-style:none");

            form.OpenElement(6, "li");
            form.OpenElement(7, "label");
            form.AddAttribute(8, "for", "Password_Url");
            form.AddContent(9, Resource.PasswordUrlPrompt);
            form.CloseElement();
            form.AddMarkupContent(10, "<br>");
            form.OpenElement(11, "input");
            form.AddAttribute(12, "id", "pwd-url-inp");
            form.AddAttribute(13, "type", "text");
            form.AddAttribute(14, "value", BindConverter.FormatValue(PasswordViewModel!.Url));
            // The binder plus SetUpdatesAttributeName follow the pattern that @bind generates. The
            // change event writes the new text into the view model copy, and the renderer records
            // that the browser updates the value attribute. The other three fields use the same
            // pattern.
            form.AddAttribute(15, "onchange", EventCallback.Factory.CreateBinder(this, value => PasswordViewModel!.Url = value, PasswordViewModel!.Url));
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            AddValidationMessage(form, 16, () => PasswordViewModel!.Url);
            form.CloseElement();

            form.OpenElement(17, "li");
            form.OpenElement(18, "div");
            form.OpenElement(19, "label");
            form.AddAttribute(20, "for", "Password_SecretDesc");
            form.AddContent(21, Resource.DescriptionLabel);
            form.CloseElement();
            form.AddMarkupContent(22, "<br>");
            form.OpenElement(23, "textarea");
            form.AddAttribute(24, "id", "pwd-desc-inp");
            form.AddAttribute(25, "maxlength", "100000");
            form.AddAttribute(26, "value", BindConverter.FormatValue(PasswordViewModel!.SecretDesc));
            form.AddAttribute(27, "onchange", EventCallback.Factory.CreateBinder(this, value => PasswordViewModel!.SecretDesc = value, PasswordViewModel!.SecretDesc));
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            AddValidationMessage(form, 28, () => PasswordViewModel!.SecretDesc);
            form.CloseElement();
            form.CloseElement();

            form.OpenElement(29, "li");
            form.AddAttribute(30, "class", "list-row");
            form.OpenElement(31, "div");
            form.AddAttribute(32, "class", "list-width");
            form.OpenElement(33, "label");
            form.AddAttribute(34, "for", "Password_Username");
            form.AddContent(35, Resource.UserNamePrompt);
            form.CloseElement();
            form.AddMarkupContent(36, "<br>");
            form.OpenElement(37, "input");
            form.AddAttribute(38, "id", "pwd-username-inp");
            form.AddAttribute(39, "maxlength", "100000");
            form.AddAttribute(40, "type", "text");
            form.AddAttribute(41, "value", BindConverter.FormatValue(PasswordViewModel!.Username));
            form.AddAttribute(42, "onchange", EventCallback.Factory.CreateBinder(this, value => PasswordViewModel!.Username = value, PasswordViewModel!.Username));
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            AddValidationMessage(form, 43, () => PasswordViewModel!.Username);
            form.CloseElement();

            form.OpenElement(44, "div");
            form.AddAttribute(45, "class", "list-width");
            form.OpenElement(46, "label");
            form.AddAttribute(47, "for", "password_secretvalue");
            form.AddContent(48, Resource.PassphrasePrompt);
            form.CloseElement();
            form.AddMarkupContent(49, "<br>");
            form.OpenElement(50, "div");
            form.AddAttribute(51, "style", "display:flex; justify-content:flex-end;");
            form.OpenElement(52, "input");
            // Computed on every render from the messages the EditContext currently holds for
            // SecretValue. If a message exists the input gets "input-error"; otherwise it gets an
            // empty class.
            form.AddAttribute(53, "class", GetInputClass("SecretValue"));
            form.AddAttribute(54, "maxlength", "1000");
            form.AddAttribute(55, "type", "text");
            form.AddAttribute(56, "value", BindConverter.FormatValue(PasswordViewModel!.SecretValue));
            form.AddAttribute(57, "onchange", EventCallback.Factory.CreateBinder(this, value => PasswordViewModel!.SecretValue = value, PasswordViewModel!.SecretValue));
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            form.OpenElement(58, "div");
            form.AddAttribute(59, "id", "cp-pwd-clipbrd");
            form.AddAttribute(60, "class", "copy-to-clipbrd");
            // The handler copies the value stored in the current secret, not the text in this
            // input, so unsaved edits or a suggested password are not what gets copied.
            form.AddAttribute(61, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CopyToClipboard));
            form.AddMarkupContent(62, "<img class=\"clipbrd\" src alt=\"copy-clp-brd\">");
            form.CloseElement();
            form.OpenElement(63, "div");
            form.AddAttribute(64, "id", "suggest-new-password-actn-btn-dsktp");
            form.AddAttribute(65, "title", Resource.ButtonSuggestText);
            // The callback is created with this component as its receiver, so the component
            // re-renders after the suggestion arrives and the input shows it.
            form.AddAttribute(66, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SuggestPasswordAsync));
            form.AddMarkupContent(67, "<img class=\"suggest-password\" src alt=\"suggest-img\">");
            form.CloseElement();
            AddValidationMessage(form, 68, () => PasswordViewModel!.SecretValue);
            form.CloseElement();
            form.CloseElement();
            form.CloseElement();
            form.CloseElement();

            form.OpenElement(69, "div");
            form.AddAttribute(70, "class");
            form.OpenElement(71, "button");
            form.AddAttribute(72, "type", "submit");
            form.AddAttribute(73, "class", "button success send-button-mbl");
            // Blazor renders the disabled attribute when the value is true and omits it when
            // false.
            form.AddAttribute(74, "disabled", isdisable);
            form.AddContent(75, Resource.ButtonSaveText);
            form.CloseElement();
            form.OpenComponent<NavLink>(76);
            form.AddAttribute(77, "href", "viewpassword");
            // The cancel control is a reset input wrapped in a link to the view page. Nothing is
            // written to the current secret without a successful save, so leaving simply drops the
            // edited copy.
            form.AddAttribute(78, "ChildContent", (RenderFragment)(link =>
            {
                link.OpenElement(79, "input");
                link.AddAttribute(80, "type", "reset");
                link.AddAttribute(81, "class", "button cancel cancel-button-mbl");
                link.AddAttribute(82, "value", Resource.ButtonCancelText);
                link.AddAttribute(83, "style", "margin-top:15px;");
                link.CloseElement();
            }));
            form.CloseComponent();
            form.CloseElement();
            form.CloseElement();
        }

        /// <summary>
        /// Wraps the ValidationMessage in a region so its inner sequence numbers can start at 0
        /// without clashing with the caller's numbers; the caller's sequence number positions the
        /// region itself. The expression names the model property whose messages are shown, for
        /// example the Url property in the first list item.
        /// </summary>
        private static void AddValidationMessage(RenderTreeBuilder builder, int sequence, Expression<Func<string>> field)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<ValidationMessage<string>>(0);
            builder.AddAttribute(1, "For", field);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Requires the captured EditForm and its EditContext to exist when the form content
        /// renders. A FieldIdentifier is the model instance plus the property name, so
        /// "SecretValue" matches only messages recorded for that property of PasswordViewModel.
        /// </summary>
        private string GetInputClass(string propertyName)
        {
            var fieldIdentifier = new FieldIdentifier(PasswordViewModel!, propertyName);
            if (editForm!.EditContext!.GetValidationMessages(fieldIdentifier).Any())
            {
                return "input-error";
            }
            return string.Empty;
        }

        /// <summary>
        /// Called only from the first-render override below, so the JavaScript function toggleClass
        /// runs once per component instance. Any failure of the interop call propagates to the
        /// caller.
        /// </summary>
        private async Task OnAfterRenderAsync() 
        {
            try{
                await JSRuntime.InvokeVoidAsync("toggleClass");
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await OnAfterRenderAsync();
            }
        }

        /// <summary>
        /// Runs before the first render. Copying the fields into a new view model means edits do
        /// not touch the current secret until a save succeeds. The title is carried over even
        /// though the form has no title input.
        /// </summary>
        protected override void OnInitialized()
        {   
            if(secretService.CurrentSecret == null)
            {
               navigationManager.NavigateTo("/error");
               return;
            }

            var password = secretService.CurrentSecret.Password;
            PasswordViewModel = new SecretPasswordViewModel(password.Title, password.Url,
            password.Username, password.SecretDesc, password.SecretValue);
        }

        private async Task SavePassword()
        {
            if(PasswordViewModel == null)
            {   return; }
            
            // Disables the submit button so a second submit cannot start while the save is
            // awaited.
            isdisable = true;
            // SaveSecretAsync works on editSecretViewModel.Secret, so the edited copy must be
            // attached there before the call.
            editSecretViewModel.Secret.Password = PasswordViewModel;
            var result = await editSecretViewModel.SaveSecretAsync();

            if( result == true)
            {   
                alertNotification.Success("Your new password entry has been Updated!.");
                // The current secret takes the edited copy only after a successful save, so the
                // view page then shows the new values. isdisable stays set because the component
                // navigates away.
                secretService.CurrentSecret!.Password = PasswordViewModel!;
                navigationManager.NavigateTo("/viewpassword");
            }else
            {
                // Re-enables the button so the user can submit again, then shows the error text
                // the edit view model holds after the failed save.
                isdisable = false;
                alertNotification.Error(editSecretViewModel.ErrorMessage);
            }
        }

        /// <summary>
        /// Replaces only the copy's SecretValue with the suggested password. The current secret
        /// keeps its old value until the form is saved.
        /// </summary>
        public async Task SuggestPasswordAsync()
        {
            SecretPasswordViewModel pwd = PasswordViewModel!;
            string suggest_pass = await SecretsApiHelper.SuggestPasswordAsync();
            pwd.SecretValue = suggest_pass;
        }

        private async Task CopyToClipboard()
        {
           // Reads the saved entry rather than PasswordViewModel. It relies on CurrentSecret still
           // being set, as checked in OnInitialized.
           var Secret = secretService.CurrentSecret!.Password;
           await JSRuntime.InvokeVoidAsync("copyToClipboard", Secret.SecretValue);
        }

        private void UpdateState()
        {
            InvokeAsync(()=>
            {
                StateHasChanged();
            });
        }
    }
}
