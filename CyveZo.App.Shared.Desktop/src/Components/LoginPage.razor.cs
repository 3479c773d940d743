/*
 * Implements the routed login page as a hand-built render tree: a branding panel, an email and
 * password form, an "other options" menu, sign-up and legal links, and a busy overlay shown while
 * a sign-in is checked. The page is a view over the injected LogOnViewModel: fields bind straight
 * into its LogOnAccountModel, errors are read from its ErrorMessage, and a successful check is
 * reported by setting PageResult to OK rather than by navigating. On submit, ButtonLogIn_Click
 * first diverts emails that belong to an inactive local profile to the Switch User popup.
 * Otherwise it runs email, profile-limit and passphrase (or encrypted-file) checks in that order,
 * and on success records the profile through SwitchUserViewModel. The component subscribes to the
 * view model's OnUpdateViewState when initialised and unsubscribes in Dispose, so the view model
 * can request re-renders from outside the render cycle.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared;
using CyveZo.App.Shared.Utility;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.Core.UI.User;
using CyveZo.App.Shared.Desktop.Components.PopupDialog;
using CyveZo.App.Shared.Desktop.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Desktop.Components.Main.Header;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Desktop.Data;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.Models;

namespace CyveZo.App.Shared.Desktop.Components
{
    [Route("/login")]
    public class LoginPage : ComponentBase, IDisposable
    {
        /// <summary>
        /// Check-mark SVG markup, reused as the bullet for each of the four brand list items.
        /// </summary>
        private const string CheckIcon = "<svg viewBox=\"0 0 24 24\" width=\"14\" height=\"14\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"3\"><polyline points=\"20 6 9 17 4 12\"></polyline></svg>\r\n                        ";

        /// <summary>
        /// True from the moment a submit passes the inactive-profile check until validation fails
        /// or throws; it drives the disabled submit button and the full-screen loader. It is not
        /// cleared after a successful check, so the loader stays up once PageResult is OK.
        /// </summary>
        private bool _isSubmitting;
        /// <summary>
        /// Whether the password box shows plain text; PasswordInputType maps it to the input's type
        /// attribute.
        /// </summary>
        private bool isPasswordVisible;
        private bool showDropdown = false;
        /// <summary>
        /// The exact delegate added to OnUpdateViewState, kept so Dispose can remove that same
        /// instance; a fresh lambda would not match and the subscription would remain.
        /// </summary>
        private Action? _onUpdateViewState;

        [Inject]
        private NavigationManager? navigationManager { get; set; }

        [Inject]
        private PopupService? popupService { get; set; }

        [Inject]
        private SwitchUserViewModel? SwitchUserModel { get; set; }

        [Inject]
        private ProfileViewModel? profileViewModel { get; set; }
        [Inject]
        private RegisterViewModel? RegisterModel { get; set; }

        [Inject]
        private LogOnViewModel? LogOnViewModel { get; set; }

        [Inject]
        private IJSRuntime? JSRuntime { get; set; }

        /// <summary>
        /// Switching the input type between "text" and "password" is the whole reveal mechanism;
        /// the bound value is untouched.
        /// </summary>
        private string PasswordInputType => isPasswordVisible ? "text" : "password";

        /// <summary>
        /// Decides whether the password field is rendered and whether the submit button reads as
        /// log-in or "Continue". The structural test only looks for an '@' and a '.' anywhere in
        /// the text: an address still missing its dot keeps the field hidden until the dot is
        /// typed, while "a.b@c" already passes.
        /// </summary>
        private bool PasswordVisible
        {
            get
            {
                // Reveal the password input once an email has been supplied, so that a
                // failed sign-in can be retried directly and a read-only email can be used.
                // Clearing the email hides the password input again.
                string? email = LogOnViewModel?.LogOnAccountModel?.UserEmail;
                if (string.IsNullOrWhiteSpace(email))
                {
                    return false;
                }

                // A read-only email bypasses the structural test, so any non-blank pre-filled
                // value reveals the password field at once.
                if (LogOnViewModel?.LogOnAccountModel?.ReadOnlyUserEmail == true)
                {
                    return true;
                }

                // Once the value structurally looks like an email address, reveal the password input.
                return email!.Contains('@') && email.Contains('.');
            }
        }

        /// <summary>
        /// Builds the page by hand with fixed sequence numbers. Blazor diffs by these numbers, so
        /// each must stay constant for its position and be unique within this builder; the numbers
        /// skipped between 69 and 153 are used by BuildFormFields.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Nothing but the trailing script is rendered until the view model holds an account
            // model; every form field below dereferences it.
            if (LogOnViewModel!.LogOnAccountModel != null)
            {
                builder.OpenElement(0, "section");
                builder.AddAttribute(1, "class", "lp-shell");

                builder.OpenElement(2, "aside");
                builder.AddAttribute(3, "class", "lp-brand");
                builder.AddMarkupContent(4, "<div class=\"lp-brand-bg\"></div>\r\n            <img class=\"lp-brand-key\" src=\"images/cyvezoIcon.png\" alt aria-hidden=\"true\">\r\n\r\n            ");
                builder.OpenElement(5, "div");
                builder.AddAttribute(6, "class", "lp-brand-inner");
                builder.AddMarkupContent(7, "<div class=\"lp-brand-mark\"><img class=\"lp-brand-logo-img\" src=\"images/cyvezo_text.png\" alt=\"CyveZo\"></div>\r\n\r\n                ");

                builder.OpenElement(8, "h1");
                builder.AddAttribute(9, "class", "lp-brand-headline");
                builder.AddContent(10, Resource.YourFilesText);
                builder.AddMarkupContent(11, "<br>\r\n                    ");
                builder.AddContent(12, Resource.ProtectedEverywhereText);
                builder.AddMarkupContent(13, "<br>\r\n                    ");
                builder.OpenElement(14, "span");
                builder.AddAttribute(15, "class", "lp-brand-emphasis");
                builder.AddContent(16, Resource.AlwaysText);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(17, "\r\n\r\n                ");

                builder.OpenElement(18, "p");
                builder.AddAttribute(19, "class", "lp-brand-sub");
                builder.AddContent(20, Resource.VerifyMFABrandSubTitle);
                builder.CloseElement();
                builder.AddMarkupContent(21, "\r\n\r\n                ");

                builder.OpenElement(22, "ul");
                builder.AddAttribute(23, "class", "lp-brand-pills");
                builder.AddAttribute(24, "aria-label", "Why CyveZo");
                builder.OpenElement(25, "li");
                builder.AddMarkupContent(26, CheckIcon);
                builder.AddContent(27, Resource.VerifyMFAWhyCyveZoLabel);
                builder.CloseElement();
                builder.AddMarkupContent(28, "\r\n                    ");
                builder.OpenElement(29, "li");
                builder.AddMarkupContent(30, CheckIcon);
                builder.AddContent(31, Resource.VerifyMFASecureCloudStorage);
                builder.CloseElement();
                builder.AddMarkupContent(32, "\r\n                    ");
                builder.OpenElement(33, "li");
                builder.AddMarkupContent(34, CheckIcon);
                builder.AddContent(35, Resource.VerifyMFAWorksAcrossDevices);
                builder.CloseElement();
                builder.AddMarkupContent(36, "\r\n                    ");
                builder.OpenElement(37, "li");
                builder.AddMarkupContent(38, CheckIcon);
                // Wrapped in MarkupString, so this resource text is inserted as raw HTML and any
                // tags in it take effect, unlike the neighbouring items, which are text-encoded.
                builder.AddContent(39, new MarkupString(Resource.VerifyMFAOffline));
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(40, "\r\n\r\n            ");
                builder.AddMarkupContent(41, "<div class=\"lp-brand-footer\">© CyveZo — File security made easy</div>");
                builder.CloseElement();
                builder.AddMarkupContent(42, "\r\n\r\n        ");

                builder.OpenElement(43, "article");
                builder.AddAttribute(44, "class", "lp-form");
                builder.AddAttribute(45, "id", "content-wrap");
                builder.OpenElement(46, "div");
                builder.AddAttribute(47, "class", "lp-topbar");
                builder.OpenElement(48, "div");
                builder.AddAttribute(49, "class", "login-lang-drpdwn lp-lang");
                builder.OpenComponent<LanguagesComponent>(50);
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(51, "\r\n\r\n            ");

                builder.OpenElement(52, "div");
                builder.AddAttribute(53, "class", "lp-form-inner");
                builder.OpenElement(54, "div");
                builder.AddAttribute(55, "class", "lp-form-head");
                builder.OpenElement(56, "h2");
                builder.AddAttribute(57, "class", "lp-title");
                builder.AddContent(58, Resource.WelcomeBackTitle);
                builder.CloseElement();
                builder.AddMarkupContent(59, "\r\n                    ");
                builder.OpenElement(60, "p");
                builder.AddAttribute(61, "class", "lp-sub");
                builder.AddContent(62, Resource.LogInText);
                builder.AddContent(63, " to your account to continue.");
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(64, "\r\n\r\n                ");

                // EditForm submits to ButtonLogIn_Click only through OnValidSubmit, so that
                // handler runs only after the form's own validation passes; the handler then
                // repeats its own checks.
                builder.OpenComponent<EditForm>(65);
                builder.AddComponentParameter(66, "Model", LogOnViewModel!.LogOnAccountModel);
                builder.AddComponentParameter(67, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, ButtonLogIn_Click));
                builder.AddComponentParameter(68, "class", "lp-form-fields");
                // The EditContext argument is ignored and BuildFormFields is handed over as the
                // form's RenderFragment, so the fields render inside the form's builder with their
                // own numbers 70 to 152.
                builder.AddAttribute(69, "ChildContent", (RenderFragment<EditContext>)(context => BuildFormFields));
                builder.CloseComponent();
                builder.AddMarkupContent(153, "\r\n\r\n                    ");

                builder.OpenElement(154, "div");
                builder.AddAttribute(155, "class", "lp-divider");
                builder.OpenElement(156, "span");
                builder.AddContent(157, Resource.OrText);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(158, "\r\n\r\n                    ");

                builder.OpenElement(159, "div");
                builder.AddAttribute(160, "class", "lp-other");
                builder.OpenElement(161, "button");
                builder.AddAttribute(162, "type", "button");
                builder.AddAttribute(163, "class", "lp-other-toggle");
                builder.AddAttribute(164, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleDropdown));
                // Reflects the toggle state for assistive technology; the arrow icon below reuses
                // the same flag to switch to its open style.
                builder.AddAttribute(165, "aria-expanded", showDropdown);
                builder.AddMarkupContent(166, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M21 2l-2 2m-7.61 7.61a5.5 5.5 0 11-7.778 7.778 5.5 5.5 0 017.777-7.777zm0 0L15.5 7.5m0 0l3 3L22 7l-3-3m-3.5 3.5L19 4\"></path></svg>\r\n                            ");
                builder.AddContent(167, Resource.OtherLogOptions);
                builder.AddMarkupContent(168, "\r\n                            ");
                builder.OpenElement(169, "svg");
                builder.AddAttribute(170, "width", "11");
                builder.AddAttribute(171, "height", "11");
                builder.AddAttribute(172, "viewBox", "0 0 24 24");
                builder.AddAttribute(173, "fill", "none");
                builder.AddAttribute(174, "stroke", "currentColor");
                builder.AddAttribute(175, "stroke-width", "2.5");
                builder.AddAttribute(176, "class", showDropdown ? "lp-other-arrow lp-other-arrow--open" : "lp-other-arrow");
                builder.AddMarkupContent(177, "<polyline points=\"6 9 12 15 18 9\"></polyline>");
                builder.CloseElement();
                builder.CloseElement();
                // The menu exists in the tree only while open, so closing it removes its buttons
                // rather than hiding them.
                if (showDropdown)
                {
                    builder.OpenElement(178, "div");
                    builder.AddAttribute(179, "class", "lp-other-menu");
                    builder.OpenElement(180, "button");
                    builder.AddAttribute(181, "type", "button");
                    builder.AddAttribute(182, "class", "lp-other-item");
                    builder.AddAttribute(183, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, InitiateImportCyveZoIdOnSignIn));
                    builder.AddContent(184, Resource.ImportMyPrivateKeyToolStripMenuItemText);
                    builder.CloseElement();
                    // The create-account entry is offered in this menu only when the view model
                    // reports offline mode; the sign-up link further down is rendered in every
                    // state.
                    if (LogOnViewModel!.IsOffline)
                    {
                        builder.OpenElement(185, "button");
                        builder.AddAttribute(186, "type", "button");
                        builder.AddAttribute(187, "class", "lp-other-item");
                        builder.AddAttribute(188, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CreateNewAccountLabel_LinkClicked));
                        builder.AddContent(189, Resource.TitleCreateCyveZoIdTitle);
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.AddMarkupContent(190, "\r\n\r\n                    ");

                builder.OpenElement(191, "div");
                builder.AddAttribute(192, "class", "lp-foot");
                builder.OpenElement(193, "span");
                builder.AddContent(194, Resource.DontaccountText);
                builder.CloseElement();
                builder.AddMarkupContent(195, "\r\n                        ");
                // NavLink is used with only an onclick handler, so the registration flow runs from
                // CreateNewAccountLabel_LinkClicked rather than from any route.
                builder.OpenComponent<NavLink>(196);
                builder.AddComponentParameter(197, "class", "lp-link");
                builder.AddComponentParameter(198, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CreateNewAccountLabel_LinkClicked));
                builder.AddComponentParameter(199, "tabindex", "4");
                builder.AddAttribute(200, "ChildContent", (RenderFragment)(linkBuilder => linkBuilder.AddContent(201, Resource.PromptSignUp)));
                builder.CloseComponent();
                builder.CloseElement();
                builder.AddMarkupContent(202, "\r\n\r\n                    ");

                builder.OpenElement(203, "p");
                builder.AddAttribute(204, "class", "lp-legal");
                builder.AddContent(205, Resource.AgreeOurText);
                builder.AddMarkupContent(206, "\r\n                        ");
                builder.OpenComponent<NavLink>(207);
                builder.AddComponentParameter(208, "class", "lp-link lp-link--inline");
                builder.AddComponentParameter(209, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RedirectToPrivacyPolicy));
                builder.AddAttribute(210, "ChildContent", (RenderFragment)(linkBuilder => linkBuilder.AddContent(211, Resource.PrivacyPolicyLinkLabel)));
                builder.CloseComponent();
                builder.AddMarkupContent(212, "\r\n                        ");
                builder.AddContent(213, Resource.AndText);
                builder.AddMarkupContent(214, "\r\n                        ");
                builder.OpenComponent<NavLink>(215);
                builder.AddComponentParameter(216, "class", "lp-link lp-link--inline");
                builder.AddComponentParameter(217, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RedirectToTermsOfUse));
                builder.AddAttribute(218, "ChildContent", (RenderFragment)(linkBuilder => linkBuilder.AddContent(219, Resource.TermsOfUseLinkLabel)));
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                // Loader overlay shown for the duration of a submit; it appears because
                // ButtonLogIn_Click forces a render right after setting _isSubmitting.
                if (_isSubmitting)
                {
                    builder.OpenElement(220, "div");
                    builder.AddAttribute(221, "class", "lp-login-popup");
                    builder.OpenElement(222, "div");
                    builder.AddAttribute(223, "class", "lp-login-popup-card");
                    builder.OpenComponent<AxLoader>(224);
                    builder.AddComponentParameter(225, "Mode", LoaderMode.Body);
                    builder.AddComponentParameter(226, "Message", "Signing you in…");
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.CloseElement();
                }
                // The Switch User popup is always part of the tree; PopupService decides whether
                // it is open, including when VerifyEmailExist diverts a sign-in to it.
                builder.OpenComponent<SwitchUserPopup>(227);
                builder.CloseComponent();
                builder.CloseElement();
            }
            // Defines window.loginFunctions.focusElement, which OnAfterRenderAsync calls by name
            // on first render. It is emitted outside the account-model check, so it is present
            // even when the form is not.
            builder.AddMarkupContent(228, "<script type=\"text/javascript\">\r\n    window.loginFunctions = {\r\n        focusElement: function (id) {\r\n            const element = document.getElementById(id);\r\n            if (element) element.focus();\r\n        }\r\n    }\r\n</script>");
        }

        /// <summary>
        /// Renders the error banner, email field, optional password field and submit button inside
        /// the EditForm; re-run on every render, so visibility follows the current view-model
        /// values.
        /// </summary>
        private void BuildFormFields(RenderTreeBuilder form)
        {
            // Any non-empty ErrorMessage is shown, whether set by the validation helpers here or
            // by the view model itself.
            if (!string.IsNullOrEmpty(LogOnViewModel!.ErrorMessage))
            {
                form.OpenElement(70, "div");
                form.AddAttribute(71, "class", "lp-error");
                form.AddAttribute(72, "role", "alert");
                form.AddMarkupContent(73, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.2\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n                                    <line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"12\"></line>\r\n                                    <line x1=\"12\" y1=\"16\" x2=\"12.01\" y2=\"16\"></line></svg>\r\n                                ");
                form.OpenElement(74, "span");
                form.AddContent(75, LogOnViewModel!.ErrorMessage);
                form.CloseElement();
                form.CloseElement();
            }

            form.OpenElement(76, "div");
            form.AddAttribute(77, "class", "lp-field");
            form.OpenElement(78, "div");
            form.AddAttribute(79, "class", "lp-field-head");
            form.OpenElement(80, "label");
            form.AddAttribute(81, "for", "useremail-txtbox");
            form.AddContent(82, Resource.EmailLabel);
            form.CloseElement();
            // The Switch User button appears when an email is already entered or when at least one
            // stored profile has a non-empty email, so a device with no stored profiles and a
            // blank field does not offer it.
            if (!string.IsNullOrEmpty(LogOnViewModel!.LogOnAccountModel!.UserEmail) || SwitchUserModel!.UserProfilesList.Any(up => up.UserEmail != ""))
            {
                form.OpenElement(83, "button");
                form.AddAttribute(84, "type", "button");
                form.AddAttribute(85, "class", "lp-link lp-link--mini");
                form.AddAttribute(86, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, popupService!.ToggleSwitchUserPopupOpen));
                form.AddAttribute(87, "tabindex", "3");
                form.AddContent(88, Resource.SwitchUserButtonText);
                form.CloseElement();
            }
            form.CloseElement();

            // The editable input binds on every keystroke (oninput), which lets PasswordVisible
            // and the button label update while typing; the read-only variant binds on change
            // instead.
            if (!LogOnViewModel!.LogOnAccountModel!.ReadOnlyUserEmail)
            {
                form.OpenElement(89, "input");
                form.AddAttribute(90, "type", "email");
                form.AddAttribute(91, "id", "useremail-txtbox");
                form.AddAttribute(92, "class", "lp-input");
                form.AddAttribute(93, "placeholder", Resource.TypeYourEmailPlaceHolderText);
                form.AddAttribute(94, "autocomplete", "email");
                form.AddAttribute(95, "tabindex", "1");
                form.AddAttribute(96, "value", BindConverter.FormatValue(LogOnViewModel!.LogOnAccountModel!.UserEmail));
                form.AddAttribute(97, "oninput", EventCallback.Factory.CreateBinder(this, (string? value) => LogOnViewModel!.LogOnAccountModel!.UserEmail = value, LogOnViewModel!.LogOnAccountModel!.UserEmail));
                form.SetUpdatesAttributeName("value");
                form.CloseElement();
            }
            else
            {
                form.OpenElement(98, "input");
                form.AddAttribute(99, "type", "email");
                form.AddAttribute(100, "id", "useremail-txtbox");
                form.AddAttribute(101, "class", "lp-input lp-input--readonly");
                form.AddAttribute(102, "readonly", "readonly");
                form.AddAttribute(103, "tabindex", "1");
                form.AddAttribute(104, "value", BindConverter.FormatValue(LogOnViewModel!.LogOnAccountModel!.UserEmail));
                form.AddAttribute(105, "onchange", EventCallback.Factory.CreateBinder(this, (string? value) => LogOnViewModel!.LogOnAccountModel!.UserEmail = value, LogOnViewModel!.LogOnAccountModel!.UserEmail));
                form.SetUpdatesAttributeName("value");
                form.CloseElement();
            }
            form.CloseElement();

            // Evaluated against the value bound by the last keystroke; clearing the email removes
            // this whole block, though PasswordText keeps its value in the model.
            if (PasswordVisible)
            {
                form.OpenElement(106, "div");
                form.AddAttribute(107, "class", "lp-field lp-field--reveal");
                form.OpenElement(108, "div");
                form.AddAttribute(109, "class", "lp-field-head");
                form.OpenElement(110, "label");
                form.AddAttribute(111, "for", "password-txtbox");
                form.AddContent(112, Resource.PassphrasePrompt);
                form.CloseElement();
                form.AddMarkupContent(113, "\r\n                                    ");
                form.OpenComponent<NavLink>(114);
                form.AddComponentParameter(115, "class", "lp-link lp-link--mini");
                form.AddComponentParameter(116, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ForgetPassword_ButtonClicked));
                form.AddComponentParameter(117, "tabindex", "5");
                form.AddAttribute(118, "ChildContent", (RenderFragment)(linkBuilder =>
                {
                    linkBuilder.AddContent(119, Resource.PasswordResetShortLink);
                    linkBuilder.AddMarkupContent(120, "?\r\n                                    ");
                }));
                form.CloseComponent();
                form.CloseElement();
                form.AddMarkupContent(121, "\r\n                                ");

                form.OpenElement(122, "div");
                form.AddAttribute(123, "class", "lp-input-wrap");
                form.OpenElement(124, "input");
                // The bound value is the same in both modes; only the type attribute changes with
                // the eye toggle.
                form.AddAttribute(125, "type", PasswordInputType);
                form.AddAttribute(126, "id", "password-txtbox");
                form.AddAttribute(127, "class", "lp-input lp-input--password");
                form.AddAttribute(128, "placeholder", Resource.TypeYourPasswordPlaceHolderText);
                form.AddAttribute(129, "autocomplete", "current-password");
                form.AddAttribute(130, "tabindex", "2");
                form.AddAttribute(131, "value", BindConverter.FormatValue(LogOnViewModel!.LogOnAccountModel!.PasswordText));
                // Bound on change rather than on input, so the model sees the password when the
                // field loses focus or the form is submitted.
                form.AddAttribute(132, "onchange", EventCallback.Factory.CreateBinder(this, (string? value) => LogOnViewModel!.LogOnAccountModel!.PasswordText = value, LogOnViewModel!.LogOnAccountModel!.PasswordText));
                form.SetUpdatesAttributeName("value");
                form.CloseElement();
                form.AddMarkupContent(133, "\r\n                                    ");
                form.OpenElement(134, "button");
                form.AddAttribute(135, "type", "button");
                form.AddAttribute(136, "class", "lp-eye");
                // tabindex -1 keeps the eye button out of keyboard tab order, and type "button"
                // keeps it from submitting the form.
                form.AddAttribute(137, "tabindex", "-1");
                form.AddAttribute(138, "aria-label", isPasswordVisible ? "Hide password" : "Show password");
                form.AddAttribute(139, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TogglePassword));
                if (isPasswordVisible)
                {
                    form.AddMarkupContent(140, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M17.94 17.94A10.07 10.07 0 0112 20c-7 0-11-8-11-8a18.45 18.45 0 015.06-5.94M9.9 4.24A9.12 9.12 0 0112 4c7 0 11 8 11 8a18.5 18.5 0 01-2.16 3.19M14.12 14.12a3 3 0 11-4.24-4.24\"></path>\r\n                                                <line x1=\"1\" y1=\"1\" x2=\"23\" y2=\"23\"></line></svg>");
                }
                else
                {
                    form.AddMarkupContent(141, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M1 12s4-8 11-8 11 8 11 8-4 8-11 8-11-8-11-8z\"></path>\r\n                                                <circle cx=\"12\" cy=\"12\" r=\"3\"></circle></svg>");
                }
                form.CloseElement();
                form.CloseElement();
                form.CloseElement();
            }

            // No type attribute, so by HTML default this is the form's submit button and triggers
            // the EditForm's valid-submit path.
            form.OpenElement(142, "button");
            form.AddAttribute(143, "class", "lp-submit " + (_isSubmitting ? "lp-submit--loading" : ""));
            form.AddAttribute(144, "tabindex", "3");
            // Disabling while submitting stops a second click from starting another validation
            // run.
            form.AddAttribute(145, "disabled", _isSubmitting);
            if (_isSubmitting)
            {
                form.AddMarkupContent(146, "<span class=\"lp-submit-spinner\" aria-hidden=\"true\"></span>\r\n                            ");
                form.OpenElement(147, "span");
                form.AddContent(148, Resource.SigningYouInText);
                form.CloseElement();
            }
            else
            {
                form.OpenElement(149, "span");
                // With the password field hidden the button reads "Continue"; submitting in that
                // state still runs the full validation chain, which normally fails the passphrase
                // check and shows the revealed field with an error.
                form.AddContent(150, PasswordVisible ? Resource.LogInText : "Continue");
                form.CloseElement();
                form.AddMarkupContent(151, "\r\n                                ");
                form.AddMarkupContent(152, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><line x1=\"5\" y1=\"12\" x2=\"19\" y2=\"12\"></line>\r\n                                    <polyline points=\"12 5 19 12 12 19\"></polyline></svg>");
            }
            form.CloseElement();
        }

        /// <summary>
        /// Refuse to inline-reveal the password input for an email that already
        /// belongs to an inactive profile on this device. The flow is routed to the
        /// Switch User popup, which shows the warning and the explicit confirm-sign-in
        /// dialog. Returns true when the email is blocked, false when the caller
        /// should proceed with normal validation.
        /// </summary>
        private bool VerifyEmailExist()
        {
            // Returns false early for a read-only email, an empty trimmed email, or an email found
            // only on active profiles or not at all.
            if (LogOnViewModel!.LogOnAccountModel!.ReadOnlyUserEmail)
            {
                // The email is fixed and the user is asked to enter the matching password,
                // so the existence check does not apply here.
                return false;
            }

            // The entered email is trimmed and compared case-insensitively, so a value with
            // surrounding spaces or different letter case still matches the stored inactive
            // profile.
            string email = LogOnViewModel.LogOnAccountModel.UserEmail?.Trim() ?? string.Empty;
            if (string.IsNullOrEmpty(email))
            {
                return false;
            }

            bool profilesContainEmail = TypeResolve.New<IUserProfilesStore>().Profiles.Any(
                up => !up.Active && string.Equals(up.UserEmail, email, StringComparison.OrdinalIgnoreCase));
            if (!profilesContainEmail)
            {
                return false;
            }

            // Surface the Switch User popup so that sign-in only proceeds after the
            // user explicitly confirms it there.
            LogOnViewModel.LogOnAccountModel.UserEmail = "";
            // Both fields are cleared before the popup opens, so nothing typed here is carried
            // into the switch flow.
            LogOnViewModel.LogOnAccountModel.PasswordText = "";
            // Flagging UserAlreadyExist before toggling lets the popup show its existing-user
            // warning; the caller stops the submit when this method returns true.
            popupService!.UserAlreadyExist = true;
            popupService.ToggleSwitchUserPopupOpen();
            return true;
        }

        /// <summary>
        /// The eye button handler; ButtonLogIn_Click also calls it to re-mask the password before
        /// validating.
        /// </summary>
        private void TogglePassword() => isPasswordVisible = !isPasswordVisible;
        private void ToggleDropdown() => showDropdown = !showDropdown;

        public bool IsEmailReadOnly { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // Any view-model request to refresh is marshalled through RefreshComponentAsync, which
            // uses InvokeAsync, so it may be raised from a thread other than the renderer's.
            _onUpdateViewState = async () => { await RefreshComponentAsync(); };
            LogOnViewModel!.OnUpdateViewState += _onUpdateViewState;
            await base.OnInitializedAsync();
        }

        public void Dispose()
        {
            // The null check covers disposal of a component whose initialisation never subscribed.
            if (_onUpdateViewState != null)
            {
                LogOnViewModel!.OnUpdateViewState -= _onUpdateViewState;
            }
        }

        /// <inheritdoc />
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Theme, focus and a pending sign-up are handled once, after the first render, because
            // JS interop needs the rendered DOM.
            if (firstRender)
            {
                // The stored dark-mode setting is applied through a page-level "setTheme" script
                // function.
                await JSRuntime!.InvokeVoidAsync("setTheme", TypeResolve.New<UserSettings>().DarkMode ? "dark" : "light");

                // Default focus: email if blank, password if pre-filled.
                string focusId = string.IsNullOrEmpty(LogOnViewModel?.LogOnAccountModel?.UserEmail)
                    ? "useremail-txtbox"
                    : "password-txtbox";
                // If the email is pre-filled but PasswordVisible is false (for example, no dot
                // yet), the password input is not in the DOM and the script's element check makes
                // the call a no-op.
                await JSRuntime!.InvokeVoidAsync("loginFunctions.focusElement", focusId);

                // A sign-up flagged elsewhere is consumed here and opens registration straight
                // after the page appears.
                if (SwitchUserModel!.ConsumeSignUpPending())
                {
                    await CreateNewAccountLabel_LinkClicked(EventArgs.Empty);
                }
            }

            await base.OnAfterRenderAsync(firstRender);
        }

        /// <summary>
        /// Drives a sign-in attempt. PageResult is reset to None first, so a prior OK is not
        /// reused, and it is set back to OK only when every check passes.
        /// </summary>
        private async Task ButtonLogIn_Click()
        {
            LogOnViewModel!.PageResult = DialogResult.None;
            if (VerifyEmailExist())
            {
                return;
            }
            // A revealed password is masked again before the busy state is shown.
            if (isPasswordVisible)
            {
                TogglePassword();
            }
            _isSubmitting = true;
            // Renders once so the disabled button and loader appear before the asynchronous checks
            // begin.
            await RefreshComponentAsync();
            try
            {
                bool canLogIn = await AdHocValidationDueToMonoLimitations();
                if (!canLogIn)
                {
                    _isSubmitting = false;
                    await RefreshComponentAsync();
                    return;
                }

                LogOnViewModel.PageResult = DialogResult.OK;
            }
            catch
            {
                _isSubmitting = false;
                await RefreshComponentAsync();
            }
        }

        private async Task RefreshComponentAsync()
        {
            // InvokeAsync runs StateHasChanged on the component's dispatcher, which is required
            // when the caller is not already on the renderer's context.
            await InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, leaving its message in
        /// ErrorMessage. When an encrypted file path is set, the file check replaces the passphrase
        /// check and no user profile is added.
        /// </summary>
        private async Task<bool> AdHocValidationDueToMonoLimitations()
        {
            if (!AdHocValidateUserEmail())
            {
                return false;
            }

            // Checked before any passphrase work, so a device at its profile limit reports that
            // message instead of a password error.
            if (SwitchUserModel!.IsProfileLimitReached(LogOnViewModel!.LogOnAccountModel!.UserEmail))
            {
                LogOnViewModel!.ErrorMessage = SwitchUserModel.ProfileLimitReachedMessage;
                return false;
            }

            if (!string.IsNullOrEmpty(LogOnViewModel!.LogOnAccountModel!.EncryptedFileFullName))
            {
                return await AdHocValidatePassphraseForFile();
            }

            if (!await AdHocValidatePassphrase())
            {
                return false;
            }

            // Reached only after a passphrase check passes; the email is registered as a local
            // profile with the view model's current subscription level as text.
            SwitchUserModel!.AddNewUser(LogOnViewModel!.LogOnAccountModel!.UserEmail, LogOnViewModel.SubscriptionLevel.ToString());
            return true;
        }

        /// <summary>
        /// ErrorMessage is cleared first, so a stale message disappears when this check passes.
        /// </summary>
        private bool AdHocValidateUserEmail()
        {
            LogOnViewModel!.ErrorMessage = "";
            if (string.IsNullOrEmpty(LogOnViewModel!.LogOnAccountModel!.UserEmail))
            {
                LogOnViewModel.ErrorMessage = Resource.BadEmail;
                return false;
            }

            // The account model's indexer is queried by property name; any non-empty text it
            // returns for "UserEmail" counts as invalid and is reported as a bad email.
            if ((LogOnViewModel!.LogOnAccountModel!)["UserEmail"].Length > 0)
            {
                LogOnViewModel.ErrorMessage = Resource.BadEmail;
                return false;
            }
            return true;
        }

        private async Task<bool> AdHocValidatePassphrase()
        {
            // The current device is recorded on the view model before the passphrase check runs.
            LogOnViewModel!.CurrentUserDevice = Data.Utility.GetCurrentDevice();
            LogOnViewModel!.ErrorMessage = "";
            // A false result from the model's item validation is always shown as a wrong
            // passphrase, whatever the underlying cause.
            if (!(await LogOnViewModel!.LogOnAccountModel!.ValidateItemAsync("PasswordText")))
            {
                LogOnViewModel!.ErrorMessage = Resource.WrongPassphrase;
                return false;
            }
            return true;
        }

        private async Task<bool> AdHocValidatePassphraseForFile()
        {
            LogOnViewModel!.ErrorMessage = "";
            // Validation targets the file path property; a false result is likewise reported as a
            // wrong passphrase.
            if (!(await LogOnViewModel!.LogOnAccountModel!.ValidateItemAsync("EncryptedFileFullName")))
            {
                LogOnViewModel!.ErrorMessage = Resource.WrongPassphrase;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the key-import flow through ProfileViewModel; only if the view model is logged on
        /// afterwards is the login page closed with OK.
        /// </summary>
        private async Task InitiateImportCyveZoIdOnSignIn()
        {
            await profileViewModel!.HandleImportAndExportKeys(KeyManagement.Import);
            if (LogOnViewModel!.IsLoggedOn)
            {
                LogOnViewModel.PageResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Opens registration. When the active stored profile has a non-empty email, the new-email
        /// path of the Switch User flow is used instead and this method returns without opening the
        /// dialog.
        /// </summary>
        private async Task CreateNewAccountLabel_LinkClicked(EventArgs e)
        {
            if(TypeResolve.New<IUserProfilesStore>().ActiveProfile.UserEmail != "")
            {               
                await SwitchUserModel!.OnNewEmail_Clicked(true);
                return;
            }

            // Whatever password was typed is passed into registration so it can be reused there; a
            // null becomes an empty string.
            string? switchingPassword = LogOnViewModel!.LogOnAccountModel?.PasswordText;
            EmailAddress prefillEmail = EmailAddress.Empty;
            // The typed email is pre-filled only if EmailAddress.TryParse accepts it; otherwise
            // the dialog starts with EmailAddress.Empty.
            if (!string.IsNullOrWhiteSpace(LogOnViewModel!.LogOnAccountModel?.UserEmail) &&
                EmailAddress.TryParse(LogOnViewModel.LogOnAccountModel!.UserEmail!, out EmailAddress parsedPrefill))
            {
                prefillEmail = parsedPrefill;
            }
            // The login view is hidden while the registration dialog is shown and restored only
            // for OK or Back results; any other result leaves it hidden.
            LogOnViewModel!.IsVisible = false;
            await RegisterModel!.ShowDialog(switchingPassword ?? string.Empty, prefillEmail);
            
            if (RegisterModel!.DialogResult == DialogResult.OK)
            {             
                // After a successful registration the profile list is reloaded before the new
                // email is added at the Limited level.
                SwitchUserModel!.InitializeUserProfiles();
                SwitchUserModel!.AddNewUser(RegisterModel!.CreateAccountModel!.UserEmail, SubscriptionLevel.Limited.ToString());
            }
            if (RegisterModel!.DialogResult == DialogResult.OK || RegisterModel!.DialogResult == DialogResult.Back)
            {            
                LogOnViewModel.IsVisible = true;
            }
        }

        /// <summary>
        /// Sends the user to the password-reset page given by a resource entry, resolved through
        /// the account web address helper.
        /// </summary>
        private void ForgetPassword_ButtonClicked(EventArgs e)
        {
            BrowseUtility.RedirectToAccountWebUrl(Content.Properties.Resources.PasswordResetHyperLink);
        }

        private void RedirectToTermsOfUse(EventArgs e)
        {
            // Opens the terms-of-use page through BrowseUtility; the privacy-policy handler below
            // does the same with its own address.
            BrowseUtility.RedirectTo("https://vendor.example/information/terms-of-use/");
        }
        private void RedirectToPrivacyPolicy(EventArgs e)
        {
            BrowseUtility.RedirectTo("https://vendor.example/information/privacy-policy/");
        }
    }
}
