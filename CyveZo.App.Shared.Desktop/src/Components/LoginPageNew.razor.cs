/*
 * Renders the login page by building the Blazor render tree by hand: a static brand panel sits
 * beside a form whose contents depend on state in the injected LogOnViewModel and its
 * LogOnAccountModel. The password field appears only once the email looks usable or is fixed
 * read-only. Submitting validates the email and then either the passphrase or an encrypted file,
 * and reports success by setting PageResult to OK. A private submitting flag drives a spinner on
 * the button and a full overlay. The component subscribes to the view model's OnUpdateViewState in
 * OnInitializedAsync so outside changes re-render it, and unsubscribes in Dispose.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.App.Shared.Desktop.Components.Main.Header;
using CyveZo.App.Shared.Desktop.Components.PopupDialog;
using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Desktop.Components
{
    /// <summary>
    /// Served at /login and built in code rather than Razor markup, so every sequence number passed
    /// to the builder is fixed per call site; each must stay unique and stable, or Blazor's diffing
    /// can mismatch elements between renders.
    /// </summary>
    [Route("/login")]
    public class LoginPageNew : ComponentBase, IDisposable
    {
        /// <summary>
        /// Chooses whether the passphrase input renders as plain text. The eye button flips it, and
        /// every submit resets it to hidden.
        /// </summary>
        private bool isPasswordVisible = false;
        /// <summary>
        /// Set at the start of a submit and cleared only when validation fails or throws. While it
        /// is true, the submit button is disabled and shows a spinner, and the overlay is drawn. A
        /// successful submit leaves it set.
        /// </summary>
        private bool _isSubmitting = false;

        /// <summary>
        /// Shared by each pill in the brand panel. Because every part is const, the concatenation
        /// is folded at compile time into one constant string.
        /// </summary>
        private const string CheckMarkSvg = "<svg viewBox=\"0 0 24 24\" width=\"14\" height=\"14\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"3\"><polyline points=\"20 6 9 17 4 12\"></polyline></svg>";

        /// <summary>
        /// Emitted as one raw block through AddMarkupContent, so the renderer never diffs inside it
        /// and its text can be edited without touching any sequence numbers.
        /// </summary>
        private const string BrandPanelMarkup =
            "<aside class=\"lp-brand\"><div class=\"lp-brand-bg\"></div>\n" +
            "<img class=\"lp-brand-key\" src=\"images/cyvezoIcon.png\" alt aria-hidden=\"true\">\n" +
            "<div class=\"lp-brand-inner\"><div class=\"lp-brand-mark\"><img class=\"lp-brand-logo-img\" src=\"images/cyvezo_text.png\" alt=\"CyveZo\"></div>\n" +
            "<h1 class=\"lp-brand-headline\">\n Your files.<br>\n Protected everywhere.<br>\n <span class=\"lp-brand-emphasis\">Always.</span></h1>\n" +
            "<p class=\"lp-brand-sub\">\n Secure files, passwords, and private messages with powerful encryption — before they are shared, synced, or stored in the cloud.\n </p>\n" +
            "<ul class=\"lp-brand-pills\" aria-label=\"Why CyveZo\">" +
            "<li>" + CheckMarkSvg + "\n AES-256 device encryption\n </li>\n" +
            "<li>" + CheckMarkSvg + "\n Secure cloud storage & simple sharing\n </li>\n" +
            "<li>" + CheckMarkSvg + "\n Works across devices\n </li>\n" +
            "<li>" + CheckMarkSvg + "\n Works online<em>and</em>offline\n </li></ul></div>\n" +
            "<div class=\"lp-brand-footer\">© CyveZo — File security made easy</div></aside>\n";

        /// <summary>
        /// Like the other icon constants, this is static markup inserted raw instead of being built
        /// element by element.
        /// </summary>
        private const string ErrorIconSvg =
            "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.2\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\n" +
            "<line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"12\"></line>\n" +
            "<line x1=\"12\" y1=\"16\" x2=\"12.01\" y2=\"16\"></line></svg>\n";

        private const string EyeClosedSvg =
            "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M17.94 17.94A10.07 10.07 0 0112 20c-7 0-11-8-11-8a18.45 18.45 0 015.06-5.94M9.9 4.24A9.12 9.12 0 0112 4c7 0 11 8 11 8a18.5 18.5 0 01-2.16 3.19M14.12 14.12a3 3 0 11-4.24-4.24\"></path>\n" +
            "<line x1=\"1\" y1=\"1\" x2=\"23\" y2=\"23\"></line></svg>";

        private const string EyeOpenSvg =
            "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M1 12s4-8 11-8 11 8 11 8-4 8-11 8-11-8-11-8z\"></path>\n" +
            "<circle cx=\"12\" cy=\"12\" r=\"3\"></circle></svg>";

        private const string ArrowRightSvg =
            "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><line x1=\"5\" y1=\"12\" x2=\"19\" y2=\"12\"></line>\n" +
            "<polyline points=\"12 5 19 12 12 19\"></polyline></svg>";

        private const string KeyIconSvg =
            "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M21 2l-2 2m-7.61 7.61a5.5 5.5 0 11-7.778 7.778 5.5 5.5 0 017.777-7.777zm0 0L15.5 7.5m0 0l3 3L22 7l-3-3m-3.5 3.5L19 4\"></path></svg>\n";

        /// <summary>
        /// Defines window.loginFunctions.focusElement, which OnAfterRenderAsync calls by name. The
        /// function does nothing when no element has the given id.
        /// </summary>
        private const string FocusScriptMarkup =
            "<script type=\"text/javascript\">\n" +
            "    window.loginFunctions = {\n" +
            "        focusElement: function (id) {\n" +
            "            const element = document.getElementById(id);\n" +
            "            if (element) element.focus();\n" +
            "        }\n" +
            "    }\n" +
            "</script>";

        /// <summary>
        /// One constant feeds both the button label and the overlay loader message, so the two
        /// always match.
        /// </summary>
        private const string SigningInText = "Signing you in…";

        // ===== Layout =====
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Until LogOnAccountModel is set, only the focus script is rendered; the form appears
            // on a later render once the model exists.
            if (LogOnViewModel.LogOnAccountModel != null)
            {
                builder.OpenElement(0, "section");
                builder.AddAttribute(1, "class", "lp-shell");
                builder.AddMarkupContent(2, BrandPanelMarkup);

                builder.OpenElement(3, "article");
                builder.AddAttribute(4, "class", "lp-form");
                builder.AddAttribute(5, "id", "content-wrap");
                // Each helper uses its own block of sequence numbers (10s, 20s, 30s and so on), so
                // calls from different helpers never collide in the same frame list.
                BuildTopBar(builder);

                builder.OpenElement(6, "div");
                builder.AddAttribute(7, "class", "lp-form-inner");
                BuildFormHead(builder);
                BuildLogOnForm(builder);
                BuildOtherOptions(builder);
                BuildFooter(builder);
                builder.CloseElement();

                builder.CloseElement();

                // The overlay is drawn inside the section after the article, and only while a
                // submit is in progress.
                if (_isSubmitting)
                    BuildSubmittingOverlay(builder);

                // The switch-user popup is always present in the shell. The Switch user link
                // toggles its visibility through popupService.
                builder.OpenComponent<SwitchUserPopup>(8);
                builder.CloseComponent();
                builder.CloseElement();
            }

            // Added outside the model check, so the script is rendered on every pass whether or
            // not the form is built.
            builder.AddMarkupContent(9, FocusScriptMarkup);
        }

        private void BuildTopBar(RenderTreeBuilder builder)
        {
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "lp-topbar");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "login-lang-drpdwn lp-lang");
            builder.OpenComponent<LanguagesComponent>(14);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void BuildFormHead(RenderTreeBuilder builder)
        {
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "lp-form-head");

            builder.OpenElement(22, "h2");
            builder.AddAttribute(23, "class", "lp-title");
            builder.AddContent(24, Resource.WelcomeBackTitle);
            builder.CloseElement();

            builder.OpenElement(25, "p");
            builder.AddAttribute(26, "class", "lp-sub");
            builder.AddContent(27, Resource.LogInText);
            builder.AddContent(28, " to your account to continue.");
            builder.CloseElement();

            builder.CloseElement();
        }

        private void BuildLogOnForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(30);
            // The EditForm binds to the same model instance the inputs write to. OnValidSubmit
            // fires only after EditForm's own validation passes, and ButtonLogIn_Click then runs
            // its own checks on top.
            builder.AddComponentParameter(31, "Model", LogOnViewModel.LogOnAccountModel);
            builder.AddComponentParameter(32, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, ButtonLogIn_Click));
            builder.AddComponentParameter(33, "class", "lp-form-fields");
            // The EditContext argument is ignored. The fields are built straight from component
            // state each time the form renders its content.
            builder.AddComponentParameter(34, "ChildContent", (RenderFragment<EditContext>)(context => fieldsBuilder => BuildFormFields(fieldsBuilder)));
            builder.CloseComponent();
        }

        private void BuildFormFields(RenderTreeBuilder builder)
        {
            // Shows whatever message the last validation step left behind. Each validation method
            // clears ErrorMessage before checking, so an old message does not survive a new
            // attempt.
            if (!string.IsNullOrEmpty(LogOnViewModel.ErrorMessage))
            {
                builder.OpenElement(40, "div");
                builder.AddAttribute(41, "class", "lp-error");
                builder.AddAttribute(42, "role", "alert");
                builder.AddMarkupContent(43, ErrorIconSvg);
                builder.OpenElement(44, "span");
                builder.AddContent(45, LogOnViewModel.ErrorMessage);
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.OpenElement(46, "div");
            builder.AddAttribute(47, "class", "lp-field");

            builder.OpenElement(48, "div");
            builder.AddAttribute(49, "class", "lp-field-head");
            builder.OpenElement(50, "label");
            builder.AddAttribute(51, "for", "useremail-txtbox");
            builder.AddContent(52, Resource.EmailLabel);
            builder.CloseElement();

            if (!string.IsNullOrEmpty(LogOnViewModel.LogOnAccountModel.UserEmail) || SwitchUserModel.UserProfilesList.Any(up => up.UserEmail != ""))
            {
                builder.OpenElement(53, "button");
                builder.AddAttribute(54, "type", "button");
                builder.AddAttribute(55, "class", "lp-link lp-link--mini");
                builder.AddAttribute(56, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(popupService.ToggleSwitchUserPopupOpen)));
                builder.AddAttribute(57, "tabindex", "3");
                builder.AddContent(58, Resource.SwitchUserButtonText);
                builder.CloseElement();
            }
            builder.CloseElement();

            // The editable input binds on oninput, so the model and PasswordVisible update on
            // every keystroke. The read-only variant adds the readonly attribute and binds only on
            // change.
            if (!LogOnViewModel.LogOnAccountModel.ReadOnlyUserEmail)
            {
                builder.OpenElement(60, "input");
                builder.AddAttribute(61, "type", "email");
                builder.AddAttribute(62, "id", "useremail-txtbox");
                builder.AddAttribute(63, "class", "lp-input");
                builder.AddAttribute(64, "placeholder", Resource.TypeYourEmailPlaceHolderText);
                builder.AddAttribute(65, "autocomplete", "email");
                builder.AddAttribute(66, "tabindex", "1");
                builder.AddAttribute(67, "value", BindConverter.FormatValue(LogOnViewModel.LogOnAccountModel.UserEmail));
                builder.AddAttribute(68, "oninput", EventCallback.Factory.CreateBinder(this, value => LogOnViewModel.LogOnAccountModel.UserEmail = value, LogOnViewModel.LogOnAccountModel.UserEmail));
                // Marks value as an attribute the browser changes through this handler, so the
                // renderer updates its recorded value and does not treat the user's text as a
                // difference to overwrite on the next render.
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(70, "input");
                builder.AddAttribute(71, "type", "email");
                builder.AddAttribute(72, "id", "useremail-txtbox");
                builder.AddAttribute(73, "class", "lp-input lp-input--readonly");
                builder.AddAttribute(74, "readonly", "readonly");
                builder.AddAttribute(75, "tabindex", "1");
                builder.AddAttribute(76, "value", BindConverter.FormatValue(LogOnViewModel.LogOnAccountModel.UserEmail));
                builder.AddAttribute(77, "onchange", EventCallback.Factory.CreateBinder(this, value => LogOnViewModel.LogOnAccountModel.UserEmail = value, LogOnViewModel.LogOnAccountModel.UserEmail));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
            }
            builder.CloseElement();

            // The password block appears only when PasswordVisible is true; otherwise the form has
            // just the email input and the submit button.
            if (PasswordVisible)
                BuildPasswordField(builder);

            builder.OpenElement(80, "button");
            builder.AddAttribute(81, "class", "lp-submit " + (_isSubmitting ? "lp-submit--loading" : ""));
            builder.AddAttribute(82, "tabindex", "3");
            // Blazor omits a boolean attribute whose value is false, so disabled is present only
            // while submitting, which stops the button being clicked again during that time.
            builder.AddAttribute(83, "disabled", _isSubmitting);
            if (_isSubmitting)
            {
                builder.AddMarkupContent(84, "<span class=\"lp-submit-spinner\" aria-hidden=\"true\"></span>\n");
                builder.AddMarkupContent(85, "<span>" + SigningInText + "</span>");
            }
            else
            {
                builder.OpenElement(86, "span");
                // One submit button serves both steps. It reads "Continue" while only the email is
                // shown and switches to the log-in text once the password field appears.
                builder.AddContent(87, PasswordVisible ? Resource.LogInText : "Continue");
                builder.CloseElement();
                builder.AddMarkupContent(88, "\n");
                builder.AddMarkupContent(89, ArrowRightSvg);
            }
            builder.CloseElement();
        }

        private void BuildPasswordField(RenderTreeBuilder builder)
        {
            builder.OpenElement(100, "div");
            builder.AddAttribute(101, "class", "lp-field lp-field--reveal");

            builder.OpenElement(102, "div");
            builder.AddAttribute(103, "class", "lp-field-head");
            builder.OpenElement(104, "label");
            builder.AddAttribute(105, "for", "password-txtbox");
            builder.AddContent(106, Resource.PassphrasePrompt);
            builder.CloseElement();
            builder.OpenComponent<NavLink>(107);
            builder.AddComponentParameter(108, "class", "lp-link lp-link--mini");
            // The forgot-password link is a NavLink whose click is handled here and opens the
            // reset page through BrowseUtility rather than through Blazor routing.
            builder.AddComponentParameter(109, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action<MouseEventArgs>(ForgetPassword_ButtonClicked)));
            builder.AddComponentParameter(110, "tabindex", "5");
            builder.AddComponentParameter(111, "ChildContent", (RenderFragment)(linkBuilder =>
            {
                linkBuilder.AddContent(112, Resource.PasswordResetShortLink);
                linkBuilder.AddMarkupContent(113, "?\n");
            }));
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(114, "div");
            builder.AddAttribute(115, "class", "lp-input-wrap");
            builder.OpenElement(116, "input");
            // Switching between "text" and "password" is how the eye button reveals the
            // passphrase; the bound value itself is untouched.
            builder.AddAttribute(117, "type", PasswordInputType);
            builder.AddAttribute(118, "id", "password-txtbox");
            builder.AddAttribute(119, "class", "lp-input lp-input--password");
            builder.AddAttribute(120, "placeholder", Resource.TypeYourPasswordPlaceHolderText);
            builder.AddAttribute(121, "autocomplete", "current-password");
            builder.AddAttribute(122, "tabindex", "2");
            builder.AddAttribute(123, "value", BindConverter.FormatValue(LogOnViewModel.LogOnAccountModel.PasswordText));
            // The passphrase binds on change, not on each keystroke, so the model receives the
            // text only when the browser fires change, for example when the input loses focus.
            builder.AddAttribute(124, "onchange", EventCallback.Factory.CreateBinder(this, value => LogOnViewModel.LogOnAccountModel.PasswordText = value, LogOnViewModel.LogOnAccountModel.PasswordText));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();

            builder.OpenElement(125, "button");
            builder.AddAttribute(126, "type", "button");
            builder.AddAttribute(127, "class", "lp-eye");
            // A tabindex of -1 keeps the eye button out of keyboard tab order, so Tab moves from
            // the passphrase input straight to the submit button.
            builder.AddAttribute(128, "tabindex", "-1");
            // The label names the action a click will perform, so it reads the opposite of the
            // current state.
            builder.AddAttribute(129, "aria-label", isPasswordVisible ? "Hide password" : "Show password");
            builder.AddAttribute(130, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TogglePassword));
            if (isPasswordVisible)
                builder.AddMarkupContent(131, EyeClosedSvg);
            else
                builder.AddMarkupContent(132, EyeOpenSvg);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
        }

        private void BuildOtherOptions(RenderTreeBuilder builder)
        {
            builder.OpenElement(140, "div");
            builder.AddAttribute(141, "class", "lp-divider");
            builder.OpenElement(142, "span");
            builder.AddContent(143, Resource.OrText);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(144, "div");
            builder.AddAttribute(145, "class", "lp-other");

            builder.OpenElement(146, "button");
            builder.AddAttribute(147, "type", "button");
            builder.AddAttribute(148, "class", "lp-other-toggle");
            builder.AddAttribute(149, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleDropdown));
            // A bool value here renders as an attribute whose presence tracks showDropdown; the
            // arrow class below follows the same flag.
            builder.AddAttribute(150, "aria-expanded", showDropdown);
            builder.AddMarkupContent(151, KeyIconSvg);
            builder.AddContent(152, Resource.OtherLogOptions);
            builder.AddMarkupContent(153, "\n");
            builder.OpenElement(154, "svg");
            builder.AddAttribute(155, "width", "11");
            builder.AddAttribute(156, "height", "11");
            builder.AddAttribute(157, "viewBox", "0 0 24 24");
            builder.AddAttribute(158, "fill", "none");
            builder.AddAttribute(159, "stroke", "currentColor");
            builder.AddAttribute(160, "stroke-width", "2.5");
            builder.AddAttribute(161, "class", showDropdown ? "lp-other-arrow lp-other-arrow--open" : "lp-other-arrow");
            builder.AddMarkupContent(162, "<polyline points=\"6 9 12 15 18 9\"></polyline>");
            builder.CloseElement();
            builder.CloseElement();

            // The menu is rendered only while showDropdown is true. Only ToggleDropdown changes
            // that flag, so the menu closes only when this same button is clicked again.
            if (showDropdown)
            {
                builder.OpenElement(163, "div");
                builder.AddAttribute(164, "class", "lp-other-menu");

                builder.OpenElement(165, "button");
                builder.AddAttribute(166, "type", "button");
                builder.AddAttribute(167, "class", "lp-other-item");
                builder.AddAttribute(168, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, InitiateImportCyveZoIdOnSignIn));
                builder.AddContent(169, Resource.ImportMyPrivateKeyToolStripMenuItemText);
                builder.CloseElement();

                // Creating a new identity is offered only while the view model reports IsOffline;
                // importing a key is always offered.
                if (LogOnViewModel.IsOffline)
                {
                    builder.OpenElement(170, "button");
                    builder.AddAttribute(171, "type", "button");
                    builder.AddAttribute(172, "class", "lp-other-item");
                    builder.AddAttribute(173, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenCreateCyveZoIdOnSignIn));
                    builder.AddContent(174, Resource.TitleCreateCyveZoIdTitle);
                    builder.CloseElement();
                }

                builder.CloseElement();
            }

            builder.CloseElement();
        }

        private void BuildFooter(RenderTreeBuilder builder)
        {
            builder.OpenElement(180, "div");
            builder.AddAttribute(181, "class", "lp-foot");
            builder.OpenElement(182, "span");
            builder.AddContent(183, Resource.DontaccountText);
            builder.CloseElement();
            builder.AddMarkupContent(184, "\n");
            builder.OpenComponent<NavLink>(185);
            builder.AddComponentParameter(186, "class", "lp-link");
            builder.AddComponentParameter(187, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action<MouseEventArgs>(CreateNewAccountLabel_LinkClicked)));
            builder.AddComponentParameter(188, "tabindex", "4");
            builder.AddComponentParameter(189, "ChildContent", (RenderFragment)(linkBuilder => linkBuilder.AddContent(190, Resource.PromptSignUp)));
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(191, "p");
            builder.AddAttribute(192, "class", "lp-legal");
            builder.AddContent(193, Resource.AgreeOurText);
            builder.AddMarkupContent(194, "\n");
            builder.OpenComponent<NavLink>(195);
            builder.AddComponentParameter(196, "class", "lp-link lp-link--inline");
            builder.AddComponentParameter(197, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action<MouseEventArgs>(RedirectToPrivacyPolicy)));
            builder.AddComponentParameter(198, "ChildContent", (RenderFragment)(linkBuilder => linkBuilder.AddContent(199, Resource.PrivacyPolicyLinkLabel)));
            builder.CloseComponent();
            builder.AddMarkupContent(200, "\n");
            builder.AddContent(201, Resource.AndText);
            builder.AddMarkupContent(202, "\n");
            builder.OpenComponent<NavLink>(203);
            builder.AddComponentParameter(204, "class", "lp-link lp-link--inline");
            builder.AddComponentParameter(205, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action<MouseEventArgs>(RedirectToTermsOfUse)));
            builder.AddComponentParameter(206, "ChildContent", (RenderFragment)(linkBuilder => linkBuilder.AddContent(207, Resource.TermsOfUseLinkLabel)));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// A full-page overlay holding an AxLoader in Body mode with the signing-in message, drawn
        /// on top of the form while submitting.
        /// </summary>
        private void BuildSubmittingOverlay(RenderTreeBuilder builder)
        {
            builder.OpenElement(210, "div");
            builder.AddAttribute(211, "class", "lp-login-popup");
            builder.OpenElement(212, "div");
            builder.AddAttribute(213, "class", "lp-login-popup-card");
            builder.OpenComponent<AxLoader>(214);
            builder.AddComponentParameter(215, "Mode", LoaderMode.Body);
            builder.AddComponentParameter(216, "Message", SigningInText);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        // ===== Helper methods =====
        private string PasswordInputType => isPasswordVisible ? "text" : "password";

        private bool PasswordVisible
        {
            get
            {
                var email = LogOnViewModel.LogOnAccountModel?.UserEmail;
                if (string.IsNullOrWhiteSpace(email))
                    return false;

                if (LogOnViewModel.LogOnAccountModel?.ReadOnlyUserEmail ?? false)
                    return true;

                // Only show password after a "valid-looking" email:
                return email.Contains('@') && email.Contains('.');
            }
        }

        /// <summary>
        /// Flips the reveal state. ButtonLogIn_Click also calls it to force the passphrase hidden
        /// before submitting.
        /// </summary>
        private void TogglePassword() => isPasswordVisible = !isPasswordVisible;

        private bool showDropdown = false;

        private void ToggleDropdown() => showDropdown = !showDropdown;

        public bool IsEmailReadOnly { get; set; }

        /// <summary>
        /// Keeps the exact delegate that was subscribed, so Dispose can remove that same instance.
        /// A freshly written lambda would not match and would not be removed.
        /// </summary>
        private Action? _onUpdateViewState;

        protected override async Task OnInitializedAsync()
        {
            // The event may be raised off the render dispatcher, so the handler goes through
            // RefreshComponentAsync, which marshals StateHasChanged with InvokeAsync.
            _onUpdateViewState = async () => await RefreshComponentAsync();
            LogOnViewModel.OnUpdateViewState += _onUpdateViewState;
            await base.OnInitializedAsync();
        }

        public void Dispose()
        {
            if (_onUpdateViewState != null)
                LogOnViewModel.OnUpdateViewState -= _onUpdateViewState;
        }

        /// <summary>
        /// Runs only after the first render, once the focus script and inputs exist in the page.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // An empty email focuses the email box; otherwise focus goes to the passphrase
                // box. If that box is not rendered because the email is not yet valid, the script
                // finds no element and does nothing.
                var elementId = string.IsNullOrEmpty(LogOnViewModel.LogOnAccountModel?.UserEmail)
                                ? "useremail-txtbox"
                                : "password-txtbox";
                await JSRuntime.InvokeVoidAsync("loginFunctions.focusElement", elementId);
            }

            await base.OnAfterRenderAsync(firstRender);
        }

        private async Task ButtonLogIn_Click()
        {
            // PageResult is reset to None before validating, so a result from an earlier attempt
            // is not left in place while this one runs.
            LogOnViewModel.PageResult = DialogResult.None;

            // close the password field eye
            if (isPasswordVisible)
                TogglePassword();

            _isSubmitting = true;          // ← show spinner
            // The spinner render is awaited before validation begins, so the busy state shows
            // while the awaited validation calls are still running.
            await RefreshComponentAsync();   // make it visible immediately

            try
            {
                // Returns false on any failed check, having already set ErrorMessage for the
                // banner.
                var result = await AdHocValidationDueToMonoLimitations();
                if (!result)
                {
                    _isSubmitting = false;   // ← validation failed, hide spinner
                    await RefreshComponentAsync();
                    return;
                }

                // On success the flag stays true, so the spinner and overlay remain visible after
                // PageResult is set to OK.
                LogOnViewModel.PageResult = DialogResult.OK;
                // Don't set _isSubmitting = false here — the page is navigating away.
            }
            catch
            {
                _isSubmitting = false;
                await RefreshComponentAsync();
            }
        }

        /// <summary>
        /// InvokeAsync runs StateHasChanged on the component's dispatcher, which Blazor requires
        /// when the call comes from outside its synchronization context.
        /// </summary>
        private async Task RefreshComponentAsync()
        {
            await InvokeAsync(() => StateHasChanged());
        }

        /// <summary>
        /// The order is: email first; then, if an encrypted file name is set, only the file check
        /// decides the result and no user is recorded; otherwise the passphrase is checked and, on
        /// success, the email and subscription level text are added to the switch-user list.
        /// </summary>
        private async Task<bool> AdHocValidationDueToMonoLimitations()
        {
            if (!AdHocValidateUserEmail())
                return false;

            if (!string.IsNullOrEmpty(LogOnViewModel.LogOnAccountModel.EncryptedFileFullName))
                return await AdHocValidatePassphraseForFile();

            if (!await AdHocValidatePassphrase())
                return false;

            SwitchUserModel.AddNewUser(LogOnViewModel.LogOnAccountModel.UserEmail, LogOnViewModel.SubscriptionLevel.ToString());

            return true;
        }

        /// <summary>
        /// Two checks run in turn: an empty email fails at once; otherwise the model's indexer is
        /// read for "UserEmail", and any non-empty text it returns counts as a failure. Both
        /// failures show the same BadEmail message.
        /// </summary>
        private bool AdHocValidateUserEmail()
        {
            LogOnViewModel.ErrorMessage = "";

            if (String.IsNullOrEmpty(LogOnViewModel.LogOnAccountModel.UserEmail))
            {
                LogOnViewModel.ErrorMessage = Resource.BadEmail;
                return false;
            }

            if (LogOnViewModel.LogOnAccountModel["UserEmail"].Length > 0)
            {
                LogOnViewModel.ErrorMessage = Resource.BadEmail;
                return false;
            }

            return true;
        }

        private async Task<bool> AdHocValidatePassphrase()
        {
            // Stores the current device on the view model before the passphrase check runs.
            LogOnViewModel.CurrentUserDevice = Data.Utility.GetCurrentDevice();

            LogOnViewModel.ErrorMessage = "";

            // Any failure from the model's check on "PasswordText" is reported as WrongPassphrase,
            // whatever the cause.
            if (!await LogOnViewModel.LogOnAccountModel.ValidateItemAsync("PasswordText"))
            {
                LogOnViewModel.ErrorMessage = Resource.WrongPassphrase;
                return false;
            }
            return true;
        }

        private async Task<bool> AdHocValidatePassphraseForFile()
        {
            LogOnViewModel.ErrorMessage = "";

            // Same pattern as the passphrase check, but it validates "EncryptedFileFullName". It
            // neither records the device nor adds the user to the switch-user list.
            if (!await LogOnViewModel.LogOnAccountModel.ValidateItemAsync("EncryptedFileFullName"))
            {
                LogOnViewModel.ErrorMessage = Resource.WrongPassphrase;
                return false;
            }
            return true;
        }


        /// <summary> Import CyveZo Certificate </summary>
        private async Task InitiateImportCyveZoIdOnSignIn()
        {
            // After the import finishes, PageResult is set to OK only if the view model reports a
            // signed-in state; otherwise the page stays as it is.
            await profileViewModel.HandleImportAndExportKeys(KeyManagement.Import);

            if (!LogOnViewModel.IsLoggedOn)
                return;

            LogOnViewModel.PageResult = DialogResult.OK;

        }

        // <summary> Create CyveZo Id </summary>
        private void OpenCreateCyveZoIdOnSignIn()
        {
            // Create is set before the background work starts, so the result is visible
            // immediately. The task is discarded, so this handler returns without waiting for it.
            LogOnViewModel.PageResult = DialogResult.Create;

            _ = Task.Run(async () =>
            {
                await profileViewModel.HandleImportAndExportKeys(KeyManagement.Create);

                // If creation ends with neither the sign-up view nor this log-on view showing, the
                // result is reset to None and the passphrase prompt is opened with an empty
                // identity.
                if (!RegisterModel.ShowSignUp && !LogOnViewModel.IsVisible)
                {
                    LogOnViewModel.PageResult = DialogResult.None;
                    await LogOnViewModel.FileOperationViewModel.IdentityViewModel.AskForLogOnPassphrase.ExecuteAsync(LogOnIdentity.Empty);
                }
            });
        }


        private void CreateNewAccountLabel_LinkClicked(EventArgs e)
        {
            // Opens the sign-up page through the account-site helper, using the address stored in
            // resources.
            BrowseUtility.RedirectToAccountWebUrl(Resource.LinkToSignUpWebPage);
        }

        private void ForgetPassword_ButtonClicked(EventArgs e)
        {
            BrowseUtility.RedirectToAccountWebUrl(Resource.PasswordResetHyperLink);
        }

        private void RedirectToTermsOfUse(EventArgs e)
        {
            // Legal pages open through RedirectTo with fixed addresses, not through the
            // account-site helper used for sign-up and password reset.
            BrowseUtility.RedirectTo("https://www.securefiles.example/information/terms-of-use/");
        }

        private void RedirectToPrivacyPolicy(EventArgs e)
        {
            BrowseUtility.RedirectTo("https://www.securefiles.example/information/privacy-policy/");
        }

        /// <summary>
        /// The framework assigns injected properties before OnInitializedAsync runs; the null!
        /// initializers only silence nullable warnings.
        /// </summary>
        [Inject] private NavigationManager navigationManager { get; set; } = null!;
        [Inject] private PopupService popupService { get; set; } = null!;
        [Inject] private SwitchUserViewModel SwitchUserModel { get; set; } = null!;
        [Inject] private ProfileViewModel profileViewModel { get; set; } = null!;
        [Inject] private RegisterViewModel RegisterModel { get; set; } = null!;
        /// <summary>
        /// Holds the shared state that every build method, validation step and event handler reads
        /// or writes.
        /// </summary>
        [Inject] private LogOnViewModel LogOnViewModel { get; set; } = null!;
        [Inject] private IJSRuntime JSRuntime { get; set; } = null!;
    }
}
