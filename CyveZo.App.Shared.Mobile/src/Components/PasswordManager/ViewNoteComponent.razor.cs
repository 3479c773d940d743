/*
 * Renders a read-only view of the note held in the secret service's current secret. Initialization
 * runs first: it sends the user to an error page when there is no current secret, and otherwise
 * loads the user's email, the secret and the subscription state into the view model. Rendering
 * then reads that state to decide which controls to show: edit, owner email, share and delete. The
 * click handlers pick up from there. They navigate to the edit page, ask for confirmation before
 * deleting through the view model, or copy the note text through JavaScript interop.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.Secret;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Mobile.Components.PasswordManager
{
    [Route("/viewnote")]
    public class ViewNoteComponent : ComponentBase
    {
        [Inject]
        private IJSRuntime JSRuntime { get; set; }
        [Inject]
        private IStatusAlertService alertNotification { get; set; }
        [Inject]
        private ViewSecretViewModel viewSecretViewModel { get; set; }

        /// <summary>
        /// Shared across pages; its CurrentSecret is the one piece of state that the render,
        /// initialization, edit, delete and copy paths all read.
        /// </summary>
        [Inject]
        private SecretService secretService { get; set; }

        [Inject]
        private NavigationManager navigationManager { get; set; }

        [Inject]
        private LogOnViewModel LogOnViewModel { get; set; }
        /// <summary>
        /// Not assigned anywhere in this component; HandleOnChange is its only reader here.
        /// </summary>
        public SecretCardViewModel NoteModel { get; set; }
        /// <summary>
        /// Set once during initialization; when true, the Share entry is left out of the rendered
        /// list.
        /// </summary>
        private bool IsSharedView { get; set; } = false;

        /// <summary>
        /// Builds the markup by hand. Each sequence number is a fixed constant tied to its position
        /// in the code, and Blazor's diffing relies on this. New frames need numbers that are
        /// unique and never reused for a different construct, or re-renders may patch the wrong
        /// nodes.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Guards the render that can happen when initialization has redirected to the error
            // page because there is no secret; every later line dereferences CurrentSecret.
            if (secretService.CurrentSecret == null) { return; }
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-top:20px; display:flex; width:100%; justify-content:space-between; align-items:center;");
            builder.OpenElement(2, "h1");
            builder.OpenComponent<NavLink>(3);
            builder.AddComponentParameter(4, "class", "mb-title flex-start");
            builder.AddComponentParameter(5, "href", "passwordmanager");
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(titleBuilder =>
            {
                titleBuilder.AddMarkupContent(7, "<img class=\"back-arrow padding\" src alt>\r\n            ");
                titleBuilder.OpenElement(8, "span");
                titleBuilder.AddAttribute(9, "class", "goback-text");
                titleBuilder.AddContent(10, Content.Resource.ViewNoteTitle);
                titleBuilder.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            // The edit button appears only for a paid subscription and only when the current user
            // owns the secret. Example: owner a@x and user b@x means no edit button, even on a
            // paid plan.
            if (viewSecretViewModel.HasPaidSubscription && secretService.CurrentSecret.OwnerEmail == viewSecretViewModel.UserEmail)
            {
                builder.OpenComponent<NavLink>(11);
                builder.AddComponentParameter(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToEdit));
                builder.AddComponentParameter(13, "style", "float: right;");
                builder.AddAttribute(14, "ChildContent", (RenderFragment)(editBuilder =>
                {
                    editBuilder.AddMarkupContent(15, "<div class=\"action-button-mbl\"><img class src=\"images/BtnEdit.svg\" alt=\"img\"></div>");
                }));
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.AddMarkupContent(16, "\r\n");
            builder.OpenComponent<Shared.ProcessIndicatorComponent>(17);
            builder.CloseComponent();
            builder.AddMarkupContent(18, "\r\n\r\n");
            builder.OpenElement(19, "div");
            builder.OpenElement(20, "form");
            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "body-content-max-height");
            builder.OpenElement(23, "ul");
            builder.AddAttribute(24, "class", "clean-up");
            builder.AddAttribute(25, "style", " list-style:none");

            builder.OpenElement(26, "li");
            builder.OpenElement(27, "label");
            builder.AddAttribute(28, "for", "Password_SecretDesc");
            builder.AddContent(29, Content.Resource.DescriptionLabel);
            builder.CloseElement();
            builder.AddMarkupContent(30, "<br>\r\n                    ");
            builder.OpenElement(31, "textarea");
            builder.AddAttribute(32, "id", "pwd-desc-inp");
            builder.AddAttribute(33, "maxlength", "100000");
            builder.AddAttribute(34, "rows", "3");
            builder.AddAttribute(35, "style", "color:#494949 !important; background-color:#E2E2E2 !important;");
            builder.AddAttribute(36, "readonly", "readonly");
            // BindConverter formats the description for the value attribute; the textarea is
            // readonly, so the binder below is the only way back into the model.
            builder.AddAttribute(37, "value", BindConverter.FormatValue(secretService.CurrentSecret.Note.SecretDesc));
            builder.AddAttribute(38, "HandleOnChange", EventCallback.Factory.CreateBinder(this, (string value) => secretService.CurrentSecret.Note.SecretDesc = value, secretService.CurrentSecret.Note.SecretDesc));
            // Marks the preceding event handler as the one that updates "value", so the renderer
            // pairs the binder with the attribute it keeps in sync.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(39, "\r\n                ");
            builder.OpenElement(40, "li");
            builder.OpenElement(41, "label");
            builder.AddAttribute(42, "for", "Note_Note");
            builder.AddContent(43, Content.Resource.NoteLabel);
            builder.CloseElement();
            builder.AddMarkupContent(44, "\r\n                    ");
            builder.OpenElement(45, "div");
            builder.AddAttribute(46, "style", "display:flex; position: relative;");
            builder.OpenElement(47, "textarea");
            builder.AddAttribute(48, "type", "text");
            builder.AddAttribute(49, "class", "secret-note-bgnd");
            builder.AddAttribute(50, "maxlength", "500000");
            builder.AddAttribute(51, "style", "color:#494949 !important; width:100%; background-color:#E2E2E2 !important;resize: vertical;overflow: auto;padding-right:40px;");
            builder.AddAttribute(52, "readonly", "readonly");
            builder.AddAttribute(53, "value", BindConverter.FormatValue(secretService.CurrentSecret.Note.Note));
            // Writes edits straight into CurrentSecret.Note.Note, the same object the copy handler
            // reads.
            builder.AddAttribute(54, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => secretService.CurrentSecret.Note.Note = value, secretService.CurrentSecret.Note.Note));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.AddMarkupContent(55, "\r\n                        ");
            builder.OpenElement(56, "div");
            builder.AddAttribute(57, "id", "cp-sec-pwd-clipbrd");
            builder.AddAttribute(58, "style", "position: absolute;top: 1px; right: 10px; cursor: pointer;z-index: 2;");
            builder.AddAttribute(59, "class", "copy-to-clipbrd");
            // The copy icon is absolutely positioned over the textarea's top-right corner; the
            // textarea's right padding leaves room for it.
            builder.AddAttribute(60, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CopyToClipboard));
            builder.AddMarkupContent(61, "<img class=\"clipbrd\" src alt=\"copy-clp-brd\">");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Shows the owner's email when a SharedWith collection exists and the owner is someone
            // else. This can include an empty SharedWith, which IsSharedView treats as not shared.
            if (secretService.CurrentSecret.SharedWith != null && secretService.CurrentSecret.OwnerEmail != viewSecretViewModel.UserEmail)
            {
                builder.OpenElement(62, "li");
                builder.AddMarkupContent(63, "<label for=\"Card_ExpirationDate\">Owner Email:</label><br>\r\n                        ");
                builder.OpenElement(64, "textarea");
                builder.AddAttribute(65, "id", "pwd-desc-inp");
                builder.AddAttribute(66, "maxlength", "100000");
                builder.AddAttribute(67, "style", "color:#494949 !important; background-color:#E2E2E2 !important;");
                builder.AddAttribute(68, "type", "text");
                builder.AddAttribute(69, "readonly", "readonly");
                builder.AddAttribute(70, "value", BindConverter.FormatValue(secretService.CurrentSecret.OwnerEmail));
                builder.AddAttribute(71, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => secretService.CurrentSecret.OwnerEmail = value, secretService.CurrentSecret.OwnerEmail));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
            }

            // Share is offered unless the note was shared to this user by someone else, so a
            // recipient cannot share it further from here.
            if (!IsSharedView)
            {
                builder.OpenElement(72, "li");
                builder.OpenComponent<NavLink>(73);
                builder.AddComponentParameter(74, "href", "/shareSecret");
                builder.AddAttribute(75, "ChildContent", (RenderFragment)(shareBuilder =>
                {
                    shareBuilder.AddMarkupContent(76, "<div style=\"margin-bottom: 15px !important;margin-top: 20px;\"><input type=\"submit\" class=\"button success sharekey-button-mbl\" value=\"Share\"></div>");
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }

            // Delete depends only on the subscription, not on ownership, unlike the edit button.
            if (viewSecretViewModel.HasPaidSubscription)
            {
                builder.OpenElement(77, "li");
                builder.OpenElement(78, "div");
                builder.OpenElement(79, "input");
                builder.AddAttribute(80, "id", "secret-delete-mbl");
                builder.AddAttribute(81, "type", "button");
                builder.AddAttribute(82, "class", "button alert");
                builder.AddAttribute(83, "value", Content.Resource.ButtonDeleteText);
                builder.AddAttribute(84, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, DeleteSecret));
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            // These four closes end the ul, the inner div, the form and the outer div opened
            // above, in that order.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Runs before the first render, so the view model fields used by BuildRenderTree are
        /// filled by then. HasPaidSubscription is read only after InitializeUserSubscription has
        /// run.
        /// </summary>
        protected override void OnInitialized()
        {
            if (secretService.CurrentSecret == null) { navigationManager.NavigateTo("/error", forceLoad: false); return; }
            // The current user's identity comes from the default encryption identity, and the same
            // address is compared against OwnerEmail below.
            viewSecretViewModel.UserEmail = CyveZo.Core.Resolve.KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address;
            viewSecretViewModel.Secret = secretService.CurrentSecret;
            viewSecretViewModel.InitializeUserSubscription();
            // True only when all three conditions hold: SharedWith is non-null, it has at least
            // one entry, and the owner differs from the current user. Example: owner a@x, user b@x
            // and one share entry give true.
            IsSharedView = secretService.CurrentSecret.SharedWith != null && secretService.CurrentSecret.SharedWith.Count() > 0 && secretService.CurrentSecret.OwnerEmail != CyveZo.Core.Resolve.KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address;

        }

        /// <summary>
        /// The subscription is checked again here, independent of whether the button was rendered;
        /// without a paid plan the upgrade dialog is shown instead of navigating.
        /// </summary>
        private async Task NavigateToEdit()
        {
            if (viewSecretViewModel.HasPaidSubscription)
            {
                var SecretModel =secretService.CurrentSecret;

                // Maps the secret type to its edit route; a null secret or a null type gives a
                // null path and the method returns without navigating.
                var path = SecretModel?.SecretType switch
                {
                    CyveZo.Api.Model.Secret.SecretType.Note => "/editnote",
                    null => null,
                };

                if (string.IsNullOrEmpty(path))
                    return;

                navigationManager.NavigateTo(path, forceLoad: false);
            }
            else
            {
                LogOnViewModel.UpgradeDialog.Show();
            }
        }
        private async Task DeleteSecret()
        {
            var currentSecret = secretService.CurrentSecret;

            // Uses the MAUI main page's native alert, so this only works inside the MAUI host. The
            // OK button resolves to true and Cancel to false.
            var isConfirmed = await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert("Alert!", "Are You sure want to delete this secret.", Content.Resource.ButtonOkText, Content.Resource.ButtonCancelText); ;
            if (isConfirmed == false)
            {
                return;
            }

            bool IsSuccess = false;
            // The ProcessIndicator lives for the duration of the delete call only; the using block
            // disposes it even if TryDeleteSecretAsync throws.
            using (new CyveZo.App.Shared.Utility.View.ProcessIndicator())
            {
                IsSuccess = await viewSecretViewModel.TryDeleteSecretAsync();
            }

            // On failure the view model's ErrorMessage is shown and the user stays on this page.
            if (!IsSuccess)
            {
                alertNotification.Error(viewSecretViewModel.ErrorMessage);
                return;
            }

            alertNotification.Success("Your secret has been deleted!.");
            
            // forceLoad: true makes the browser reload the list page instead of routing
            // client-side, so the deleted secret is not shown from the current in-memory state.
            navigationManager.NavigateTo("/passwordmanager", forceLoad: true);
        }

        private void HandleOnChange(ChangeEventArgs args)
        {
            // Stores the new value's string form on NoteModel.SecretDesc rather than on
            // CurrentSecret.
            NoteModel.SecretDesc = args.Value.ToString();
        }

        /// <summary>
        /// Hands the full note text to a page-level JavaScript function named copyToClipboard,
        /// which must be defined by the host page; the call expects no return value.
        /// </summary>
        private async Task CopyToClipboard()
        {
            var cardNumber = secretService.CurrentSecret.Note.Note;
            await JSRuntime.InvokeVoidAsync("copyToClipboard", cardNumber);
        }
    }
}
