/*
 * Renders a read-only view of the password secret held in secretService.CurrentSecret, reached at
 * the /viewpassword route. OnInitialized redirects to /error when no current secret is set;
 * otherwise it loads the current user's email, the secret and the subscription into
 * ViewSecretViewModel and works out IsSharedView. BuildRenderTree reads those values to decide
 * whether the edit, owner-email, share and delete parts appear. The secret value stays masked
 * until the field is clicked. After the first render, a script listener gets a reference to this
 * component so it can call HideField to mask the value again. Deleting asks for confirmation in a
 * MAUI alert, wraps the call in a ProcessIndicator, then reloads the password list.
 */
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.App.Shared.Utility.View;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components.Routing;
using static CyveZo.Core.Resolve;
using CyveZo.App.Shared.Mobile.Components.Shared;
using CyveZo.App.Shared.Services.Interface;
using Resource = CyveZo.Content.Resource;
using System.Text.RegularExpressions;
using Microsoft.Maui.Controls;

namespace CyveZo.App.Shared.Mobile.Components.PasswordManager
{
    /// <summary>
    /// The route carries no parameters: the secret to show comes only from
    /// secretService.CurrentSecret, so that must be set before navigating here.
    /// </summary>
    [Route("/viewpassword")]
    public class ViewPasswordComponent : ComponentBase
    {

        /// <summary>
        /// Gets the JS runtime.
        /// </summary>        
        [Inject]
        private IJSRuntime JSRuntime { get; set; }

        /// <summary>
        /// Gets the alert notification.
        /// </summary>        
        [Inject]
        private IStatusAlertService alertNotification { get; set; }

        /// <summary>
        /// Gets the navigation manager.
        /// </summary>
        [Inject]
        private NavigationManager navigationManager { get; set; }

        /// <summary>
        /// Gets the view secret view model.
        /// </summary>
        [Inject]
        private ViewSecretViewModel viewSecretViewModel { get; set; }

        /// <summary>
        /// Gets the secret service.
        /// </summary>
        [Inject]
        private SecretService secretService { get; set; }

        /// <summary>
        /// Used only to show the upgrade dialog when editing is attempted without a paid
        /// subscription.
        /// </summary>
        [Inject]
        private LogOnViewModel LogOnViewModel { get; set; }

        /// <summary>
        /// True only when the secret has at least one SharedWith entry and its owner is not the
        /// current identity; computed once in OnInitialized and used to hide the Share link.
        /// </summary>
        private bool IsSharedView { get; set; }

        /// <summary>
        /// Builds the markup by hand: a header with a back link and an optional edit button, the
        /// process indicator, and then a list of read-only rows for URL, description, user name and
        /// secret value, plus the optional owner-email, share and delete rows.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Renders nothing without a current secret, which covers any render that happens after
            // OnInitialized has begun the redirect to /error.
            if (secretService.CurrentSecret == null)
                return;
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-top:20px; width:100%; display:flex; justify-content:space-between; align-items:center;");
            builder.OpenElement(2, "h1");
            builder.OpenComponent<NavLink>(3);
            builder.AddComponentParameter(4, "class", "mb-title flex-start");
            builder.AddComponentParameter(5, "href", "passwordmanager");
            // The back link's content is passed as a RenderFragment, so its sequence numbers
            // continue inside the lambda's own builder.
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(titleBuilder =>
            {
                titleBuilder.AddMarkupContent(7, "<img class=\"back-arrow padding\" src alt>\r\n            ");
                titleBuilder.OpenElement(8, "span");
                titleBuilder.AddAttribute(9, "class", "goback-text");
                titleBuilder.AddContent(10, Resource.ViewPasswordTitle);
                titleBuilder.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            // The edit button appears only for paid subscribers who own the secret; NavigateToEdit
            // checks the subscription again before navigating.
            if (viewSecretViewModel.HasPaidSubscription && secretService.CurrentSecret.OwnerEmail == viewSecretViewModel.UserEmail)
            {
                builder.OpenComponent<NavLink>(11);
                builder.AddComponentParameter(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await NavigateToEdit()));
                builder.AddComponentParameter(13, "style", "float: right;");
                builder.AddAttribute(14, "ChildContent", (RenderFragment)(editBuilder =>
                {
                    editBuilder.AddMarkupContent(15, "<div class=\"action-button-mbl\"><img class src=\"images/BtnEdit.svg\" alt=\"img\"></div>");
                }));
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.AddMarkupContent(16, "\r\n");
            // Rendered unconditionally; DeleteSecret opens a ProcessIndicator around its delete
            // call.
            builder.OpenComponent<ProcessIndicatorComponent>(17);
            builder.CloseComponent();
            builder.AddMarkupContent(18, "\r\n");

            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "style", "width: 100%;");
            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "body-content-max-height");
            builder.OpenElement(23, "ul");
            builder.AddAttribute(24, "class", "clean-up");
            builder.AddAttribute(25, "style", "list-style:none");

            builder.OpenElement(26, "li");
            builder.OpenElement(27, "label");
            builder.AddAttribute(28, "for", "Password_Url");
            builder.AddContent(29, Resource.PasswordUrlPrompt);
            builder.CloseElement();
            builder.AddMarkupContent(30, "<br>");
            // A URL that passes IsValidUrl is shown as a clickable link; anything else, including
            // null or blank, falls back to a read-only text input.
            if (IsValidUrl(secretService.CurrentSecret.Password.Url))
            {
                builder.OpenElement(31, "div");
                builder.AddAttribute(32, "id", "pwd-url-inp");
                builder.AddAttribute(33, "type", "text");
                builder.AddAttribute(34, "style", "color:#494949 !important; background-color:#E2E2E2");
                builder.OpenElement(35, "a");
                builder.AddAttribute(36, "href", secretService.CurrentSecret.Password.Url.StartsWith("www.", StringComparison.OrdinalIgnoreCase) ? "https://" + secretService.CurrentSecret.Password.Url : secretService.CurrentSecret.Password.Url);
                builder.AddContent(37, secretService.CurrentSecret.Password.Url);
                builder.CloseElement();
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(38, "input");
                builder.AddAttribute(39, "id", "pwd-url-inp");
                builder.AddAttribute(40, "type", "text");
                builder.AddAttribute(41, "style", "color:#494949 !important; background-color:#E2E2E2");
                builder.AddAttribute(42, "readonly", "readonly");
                builder.AddAttribute(43, "value", BindConverter.FormatValue(secretService.CurrentSecret.Password.Url));
                // The binder would write edits back into CurrentSecret.Password.Url, but the
                // readonly attribute stops the user typing into this field.
                builder.AddAttribute(44, "onchange", EventCallback.Factory.CreateBinder(this, value => secretService.CurrentSecret.Password.Url = value, secretService.CurrentSecret.Password.Url));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(45, "\r\n            ");

            builder.OpenElement(46, "li");
            builder.OpenElement(47, "div");
            builder.OpenElement(48, "label");
            builder.AddAttribute(49, "for", "Password_SecretDesc");
            builder.AddContent(50, Resource.DescriptionLabel);
            builder.CloseElement();
            builder.AddMarkupContent(51, "<br>\r\n                    ");
            // Read-only, like every field in this view; its value comes from the secret's
            // description.
            builder.OpenElement(52, "textarea");
            builder.AddAttribute(53, "id", "pwd-desc-inp");
            builder.AddAttribute(54, "style", "color:#494949 !important; background-color:#E2E2E2 !important;");
            builder.AddAttribute(55, "rows", "3");
            builder.AddAttribute(56, "maxlength", "100000");
            builder.AddAttribute(57, "readonly", "readonly");
            builder.AddAttribute(58, "value", BindConverter.FormatValue(secretService.CurrentSecret.Password.SecretDesc));
            builder.AddAttribute(59, "HandleOnChange", EventCallback.Factory.CreateBinder(this, value => secretService.CurrentSecret.Password.SecretDesc = value, secretService.CurrentSecret.Password.SecretDesc));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(60, "\r\n            ");

            builder.OpenElement(61, "li");
            builder.AddAttribute(62, "class", "list-row");
            builder.OpenElement(63, "div");
            builder.AddAttribute(64, "class", "list-width");
            builder.OpenElement(65, "label");
            builder.AddAttribute(66, "for", "Password_Username");
            builder.AddContent(67, Resource.UserNamePrompt);
            builder.CloseElement();
            builder.AddMarkupContent(68, "<br>\r\n                    ");
            builder.OpenElement(69, "input");
            builder.AddAttribute(70, "id", "pwd-username-inp");
            builder.AddAttribute(71, "style", "color:#494949 !important; background-color:#E2E2E2");
            builder.AddAttribute(72, "maxlength", "100000");
            builder.AddAttribute(73, "type", "text");
            builder.AddAttribute(74, "readonly", "readonly");
            builder.AddAttribute(75, "value", BindConverter.FormatValue(secretService.CurrentSecret.Password.Username));
            builder.AddAttribute(76, "onchange", EventCallback.Factory.CreateBinder(this, value => secretService.CurrentSecret.Password.Username = value, secretService.CurrentSecret.Password.Username));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(77, "\r\n                ");
            builder.OpenElement(78, "div");
            builder.AddAttribute(79, "class", "list-width");
            builder.OpenElement(80, "label");
            builder.AddAttribute(81, "for", "password_secretvalue");
            builder.AddContent(82, Resource.PassphrasePrompt);
            builder.CloseElement();
            builder.AddMarkupContent(83, "<br>\r\n                    ");
            builder.OpenElement(84, "div");
            builder.AddAttribute(85, "style", "display:flex; position: relative;");
            builder.OpenElement(86, "div");
            builder.AddAttribute(87, "id", "cp-sec-pwd-clipbrd");
            builder.AddAttribute(88, "title", Resource.SecretsCopytoClipboard);
            builder.AddAttribute(89, "class");
            builder.CloseElement();
            builder.AddMarkupContent(90, "\r\n                        ");
            // The id passwordInput is the same id passed to addClickListenerOutside and tested in
            // HideField, so all three must change together.
            builder.OpenElement(91, "input");
            builder.AddAttribute(131, "id", "passwordInput");
            builder.AddAttribute(92, "style", "color:#494949 !important; background-color:#E2E2E2");
            builder.AddAttribute(93, "maxlength", "1000");
            builder.AddAttribute(94, "type", "text");
            // GetValue shows Resource.ClickToShowText while isPasswordVisible is false and the
            // real secret value only once it is true.
            builder.AddAttribute(95, "value", GetValue(isPasswordVisible, secretService.CurrentSecret.Password.SecretValue));
            builder.AddAttribute(96, "readonly", "readonly");
            // Passes the isPasswordVisible field by ref, so each click flips the field itself and
            // then re-renders.
            builder.AddAttribute(97, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToggleVisibility(ref isPasswordVisible)));
            builder.CloseElement();
            builder.AddMarkupContent(98, "\r\n                        ");
            builder.OpenElement(99, "div");
            builder.AddAttribute(100, "id", "cp-sec-pwd-clipbrd");
            builder.AddAttribute(101, "style", "position: absolute; right: 10px; cursor: pointer;");
            builder.AddAttribute(102, "class", "copy-to-clipbrd");
            // Copies the real secret value whether or not it is currently shown in the field.
            builder.AddAttribute(103, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CopyToClipboard));
            builder.AddMarkupContent(104, "<img class=\"clipbrd\" src alt=\"copy-clp-brd\">");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // The owner's email is shown only for a secret the current user does not own; this
            // test only requires SharedWith to be non-null, while IsSharedView also requires it to
            // be non-empty.
            if (secretService.CurrentSecret.SharedWith != null && secretService.CurrentSecret.OwnerEmail != viewSecretViewModel.UserEmail)
            {
                builder.OpenElement(105, "li");
                builder.OpenElement(106, "label");
                builder.AddAttribute(107, "for", "Card_ExpirationDate");
                builder.AddContent(108, Resource.OwnerEmailText);
                builder.CloseElement();
                builder.AddMarkupContent(109, "<br>\r\n                    ");
                builder.OpenElement(110, "textarea");
                builder.AddAttribute(111, "id", "pwd-desc-inp");
                builder.AddAttribute(112, "maxlength", "100000");
                builder.AddAttribute(113, "style", "color:#494949 !important; background-color:#E2E2E2 !important;");
                builder.AddAttribute(114, "type", "text");
                builder.AddAttribute(115, "readonly", "readonly");
                builder.AddAttribute(116, "value", BindConverter.FormatValue(secretService.CurrentSecret.OwnerEmail));
                builder.AddAttribute(117, "onchange", EventCallback.Factory.CreateBinder(this, value => secretService.CurrentSecret.OwnerEmail = value, secretService.CurrentSecret.OwnerEmail));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
            }

            // The Share link to /shareSecret is left out when viewing a secret someone else shared
            // with the user.
            if (!IsSharedView)
            {
                builder.OpenElement(118, "li");
                builder.OpenComponent<NavLink>(119);
                builder.AddComponentParameter(120, "href", "/shareSecret");
                builder.AddAttribute(121, "ChildContent", (RenderFragment)(shareBuilder =>
                {
                    shareBuilder.AddMarkupContent(122, "<div style=\"margin-bottom: 15px !important;margin-top: 20px;\"><input type=\"submit\" class=\"button success sharekey-button-mbl\" value=\"Share\"></div>");
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }

            // This condition shows the delete button to any paid subscriber; unlike the edit
            // button, it does not compare the owner email.
            if (viewSecretViewModel.HasPaidSubscription)
            {
                builder.OpenElement(123, "li");
                builder.OpenElement(124, "div");
                builder.OpenElement(125, "input");
                builder.AddAttribute(126, "id", "secret-delete-mbl");
                builder.AddAttribute(127, "type", "button");
                builder.AddAttribute(128, "class", "button alert");
                builder.AddAttribute(129, "value", Resource.ButtonDeleteText);
                builder.AddAttribute(130, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await DeleteSecret()));
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            // Closes the ul, the body-content div and the outer width div, in that order.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Runs before the first render, so the redirect and the view-model state are in place
        /// before BuildRenderTree reads them.
        /// </summary>
        protected override void OnInitialized()
        {
            if (secretService.CurrentSecret == null)
            {
                navigationManager.NavigateTo("/error");
                return;
            }
            // UserEmail and Secret are set first so the view model holds them when
            // InitializeUserSubscription runs.
            viewSecretViewModel.UserEmail = KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address;
            viewSecretViewModel.Secret = secretService.CurrentSecret;
            viewSecretViewModel.InitializeUserSubscription();
            // For example, a secret with two SharedWith entries owned by another address gives
            // true; the same secret owned by the current user, or one with an empty SharedWith,
            // gives false.
            IsSharedView = secretService.CurrentSecret.SharedWith != null && secretService.CurrentSecret.SharedWith.Count() > 0 && secretService.CurrentSecret.OwnerEmail != KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address;
        }

        /// <summary>
        /// On after render.
        /// </summary>
        /// <returns></returns>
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
        /// <summary>
        /// Shows the upgrade dialog instead of navigating when there is no paid subscription.
        /// </summary>
        private async Task NavigateToEdit()
        {
            if (!viewSecretViewModel.HasPaidSubscription)
            {
                LogOnViewModel.UpgradeDialog.Show();
                return;
            }
            // A null type, including a null current secret, does nothing; the Password type goes
            // to /editpassword; any other type throws SwitchExpressionException carrying the type.
            switch (secretService.CurrentSecret?.SecretType)
            {
                case null:
                    break;
                case Api.Model.Secret.SecretType.Password:
                    string pwdEdit = "/editpassword";
                    if (!string.IsNullOrEmpty(pwdEdit))
                        navigationManager.NavigateTo(pwdEdit);
                    break;
                default:
                    throw new System.Runtime.CompilerServices.SwitchExpressionException(secretService.CurrentSecret.SecretType);
            }
        }
        /// <summary>
        /// Deletes the current secret after the user confirms, then reports the result through
        /// alertNotification.
        /// </summary>
        private async Task DeleteSecret()
        {
            var secretModel = secretService.CurrentSecret;

            // DisplayAlert returns true for the OK button and false for Cancel.
            bool confirmed = await Application.Current.MainPage.DisplayAlert("Alert!", "Are You sure want to delete this secret.", Resource.ButtonOkText, Resource.ButtonCancelText);
            if (!confirmed)
                return;


            var result = false;
            // The using block disposes the indicator as soon as TryDeleteSecretAsync completes,
            // even if it throws.
            using (ProcessIndicator processIndicator = new())
            {
                result = await viewSecretViewModel.TryDeleteSecretAsync();
            }
            if (!result)
            {
                // On failure the user stays on this page, and the view model's ErrorMessage is
                // shown.
                alertNotification.Error(viewSecretViewModel.ErrorMessage);
            }
            else
            {
                alertNotification.Success(Resource.SecretDeletedText);
                // forceLoad true makes the app reload the /passwordmanager page rather than
                // navigate within it.
                navigationManager.NavigateTo("/passwordmanager", true);
            }
        }

        /// <summary>
        /// Returns the placeholder text when not visible, so the secret only reaches the rendered
        /// value attribute after the user reveals it.
        /// </summary>
        private string GetValue(bool isVisible, string value)
        {
            if (!isVisible)
            {
                return Resource.ClickToShowText;
            }

            return value;
        }


        /// <summary>
        /// The first-render block runs once per component instance: it registers the outside-click
        /// listener for passwordInput, then calls the toggleClass overload.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // DotNetObjectReference wraps this component so the script can call back its
                // JSInvokable HideField method.
                await JSRuntime.InvokeVoidAsync("addClickListenerOutside", DotNetObjectReference.Create(this), "passwordInput");
                await OnAfterRenderAsync();
            }
        }

        /// <summary>
        /// Starts false, so the value is masked on every first view; only ToggleVisibility and
        /// HideField change it.
        /// </summary>
        private bool isPasswordVisible = false;
        [JSInvokable]
        public void HideField(string fieldId)
        {
            if (fieldId == "passwordInput" && isPasswordVisible)
            {
                isPasswordVisible = false;
            }
            StateHasChanged();
        }

        /// <summary>
        /// Flips whichever bool is passed by ref; here that is always isPasswordVisible.
        /// </summary>
        private void ToggleVisibility(ref bool isVisible)
        {
            isVisible = !isVisible;
            StateHasChanged();
        }

        /// <summary>
        /// Sends the raw SecretValue to the copyToClipboard script; a null value is passed through
        /// as is.
        /// </summary>
        private async Task CopyToClipboard()
        {
            var value = secretService.CurrentSecret.Password.SecretValue;
            await JSRuntime.InvokeVoidAsync ("copyToClipboard", value);
        }
        private bool IsValidUrl(string url)
        {
            if (string.IsNullOrWhiteSpace(url)) return false;

            string pattern = @"^(https?:\/\/|www\.)[\w\-]+(\.[\w\-]+)+([\/\w\-\.~:?#\[\]@!$&'()*+,;=%]*)?$";
            return Regex.IsMatch(url, pattern, RegexOptions.IgnoreCase);
        }
    }
}
