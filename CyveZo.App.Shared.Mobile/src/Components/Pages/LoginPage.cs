/*
 * Renders the sign-in screen for LogOnViewModel and runs the sign-in checks. Nothing is drawn
 * until LogOnAccountModel exists; after that the form binds email and password into it, and
 * submitting the EditForm calls ButtonLogIn_Click. That method clears PageResult, shows a progress
 * dialog while AdHocValidationDueToMonoLimitations checks the email and then either the file
 * passphrase or the account passphrase, and sets PageResult to OK only when the checks pass. Each
 * check writes its own ErrorMessage, and the page shows it above the form after a refresh. Other
 * links lead back to the get-started screen, to password reset and to the legal pages.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.Maui.Devices;
using CyveZo.App.Shared.Utility;
using CyveZo.Content;
using Microsoft.AspNetCore.Components.Web;
using CyveZo.Core;
using System;
using System.Threading.Tasks;
using CyveZo.App.Shared.Mobile.UI.Utility;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using CyveZo.App.Shared.Mobile.Utility.FirebaseCore;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.Mobile.Components.Pages;

[Route("/login")]
public class LoginPage : ComponentBase
{
    /// <summary>
    /// Analytics event name, sent once for each sign-in that passes validation.
    /// </summary>
    private static readonly string LoginEvent = "login";

    #region Inject

    [Inject]
    private NavigationManager NavigationManager { get; set; }

    [Inject]
    LogOnViewModel LogOnViewModel { get; set; }

    #endregion

    #region ComponentBase Events
    protected override void OnInitialized()
    {
        base.OnInitialized();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // With no account model there is nothing to bind, so the page renders empty until the view
        // model supplies one.
        if (LogOnViewModel.LogOnAccountModel is not null)
        {
            builder.OpenElement(0, "section");
            builder.OpenElement(1, "article");
            builder.AddAttribute(2, "class", "text-center login-max-height");
            builder.OpenComponent<NavLink>(3);
            builder.AddComponentParameter(4, "href", "javascript:void(0);");
            // The href does nothing, so the back arrow's behaviour comes only from this onclick
            // handler.
            builder.AddComponentParameter(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, GoToMainPage));
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(linkBuilder =>
            {
                linkBuilder.AddMarkupContent(7, "<img class=\"login-back\" src alt=\"image hide\">");
            }));
            builder.CloseComponent();
            // IsOnline is the shared flag that AdHocValidatePassphrase refreshes from
            // IInternetState, so after a sign-in attempt the banner reflects the connectivity seen
            // at that moment.
            if (!TypeResolve.New<CyveZoOnlineState>().IsOnline)
            {
                builder.AddMarkupContent(8, "<div class=\"offline-msg\" style=\"margin: 10px;position: fixed;top: 10px;right: 5px;\"><img src=\"images/default/IcoOffln.svg\" alt=\"offline-img\">\r\n                    <span>You are <b>offline</b></span></div>");
            }
            builder.AddMarkupContent(9, "<img class=\"login-img\" src=\"images/premium/mobile/ImgSngIn.svg\" alt>\r\n            ");
            builder.OpenElement(10, "h1");
            builder.AddAttribute(11, "class", "login-title");
            builder.AddContent(12, Resource.WelcomeBackTitle);
            builder.CloseElement();
            // The error banner is emitted only while a validator has left a non-empty message.
            if (!string.IsNullOrEmpty(LogOnViewModel.ErrorMessage))
            {
                builder.OpenElement(13, "div");
                builder.AddAttribute(14, "class", "error-message");
                builder.AddContent(15, LogOnViewModel.ErrorMessage);
                builder.CloseElement();
            }
            builder.OpenComponent<EditForm>(16);
            builder.AddComponentParameter(17, "Model", LogOnViewModel);
            // A plain button inside a form defaults to type submit, so the Sign In markup below
            // submits this EditForm and reaches ButtonLogIn_Click through OnValidSubmit.
            builder.AddComponentParameter(18, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, ButtonLogIn_Click));
            builder.AddComponentParameter(19, "class", "mb-login");
            builder.AddAttribute(20, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder =>
            {
                formBuilder.OpenElement(21, "div");
                formBuilder.AddAttribute(22, "style", "max-height: 100vh; overflow: auto;");
                // Both branches bind the same UserEmail property; the read-only branch drops the
                // placeholder and blocks editing, and it uses separate sequence numbers so the
                // diff treats the two inputs as distinct elements.
                if (!LogOnViewModel.LogOnAccountModel.ReadOnlyUserEmail)
                {
                    formBuilder.OpenElement(23, "input");
                    formBuilder.AddAttribute(24, "type", "email");
                    formBuilder.AddAttribute(25, "class", "form-control email-img");
                    formBuilder.AddAttribute(26, "placeholder", Resource.TypeYourEmailPlaceHolderText);
                    formBuilder.AddAttribute(27, "value", BindConverter.FormatValue(LogOnViewModel.LogOnAccountModel.UserEmail));
                    // onchange writes to the model when the field commits its value, usually on
                    // blur, not on every keystroke.
                    formBuilder.AddAttribute(28, "onchange", EventCallback.Factory.CreateBinder(this, value => LogOnViewModel.LogOnAccountModel.UserEmail = value, LogOnViewModel.LogOnAccountModel.UserEmail));
                    formBuilder.SetUpdatesAttributeName("value");
                    formBuilder.CloseElement();
                }
                else
                {
                    formBuilder.OpenElement(29, "input");
                    formBuilder.AddAttribute(30, "type", "email");
                    formBuilder.AddAttribute(31, "class", "form-control email-img");
                    formBuilder.AddAttribute(32, "readonly", "readonly");
                    formBuilder.AddAttribute(33, "value", BindConverter.FormatValue(LogOnViewModel.LogOnAccountModel.UserEmail));
                    formBuilder.AddAttribute(34, "onchange", EventCallback.Factory.CreateBinder(this, value => LogOnViewModel.LogOnAccountModel.UserEmail = value, LogOnViewModel.LogOnAccountModel.UserEmail));
                    formBuilder.SetUpdatesAttributeName("value");
                    formBuilder.CloseElement();
                }
                formBuilder.OpenElement(35, "div");
                formBuilder.AddAttribute(36, "style", "position: relative; display: flex; width: 100%; align-items: center;");
                formBuilder.OpenElement(37, "input");
                formBuilder.AddAttribute(38, "type", "password");
                formBuilder.AddAttribute(39, "id", "login-password-inp");
                formBuilder.AddAttribute(40, "class", "form-control pswd-img");
                formBuilder.AddAttribute(41, "placeholder", "Password");
                formBuilder.AddAttribute(42, "style", "padding-right: 40px;");
                formBuilder.AddAttribute(43, "value", BindConverter.FormatValue(LogOnViewModel.LogOnAccountModel.PasswordText));
                formBuilder.AddAttribute(44, "onchange", EventCallback.Factory.CreateBinder(this, value => LogOnViewModel.LogOnAccountModel.PasswordText = value, LogOnViewModel.LogOnAccountModel.PasswordText));
                formBuilder.SetUpdatesAttributeName("value");
                formBuilder.CloseElement();
                // The eye icon carries only an id; no C# handler is attached to it here.
                formBuilder.AddMarkupContent(45, "\r\n                        <i class=\"fa-eye\" id=\"show-hide-password-toggle\"></i>");
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(46, "\r\n                    ");
                formBuilder.OpenComponent<NavLink>(47);
                formBuilder.AddComponentParameter(48, "class", "nav-link");
                formBuilder.AddComponentParameter(49, "style", "float:right;color: #48772C61; font-weight: 400; ");
                formBuilder.AddComponentParameter(50, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ForgetPassword_ButtonClicked));
                formBuilder.AddAttribute(51, "ChildContent", (RenderFragment)(linkBuilder =>
                {
                    linkBuilder.AddContent(52, "Forgot password?");
                }));
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(53, "\r\n                ");
                // Sign In is raw markup with no handler of its own and works only through the
                // form's submit.
                formBuilder.AddMarkupContent(54, "<div><button class=\"button login-btn\" style=\"margin: 20px auto; margin-top:15px\">Sign In</button></div>");
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(55, "\r\n            ");
            builder.OpenElement(56, "div");
            builder.AddAttribute(57, "style", "margin: 5px;");
            builder.OpenElement(58, "p");
            builder.AddAttribute(59, "class", "privacy-link grn-clr");
            builder.AddMarkupContent(60, "\r\n                    You agree to our ");
            builder.OpenElement(61, "a");
            builder.AddAttribute(62, "href", "javascript:void(0);");
            builder.AddAttribute(63, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RedirectToPrivacyPolicy));
            builder.AddContent(64, "Privacy Policy");
            builder.CloseElement();
            builder.AddMarkupContent(65, " and \r\n                    ");
            builder.OpenElement(66, "a");
            builder.AddAttribute(67, "href", "javascript:void(0);");
            builder.AddAttribute(68, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RedirectToTermsOfUse));
            builder.AddMarkupContent(69, "Terms & Conditions");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
    #endregion

    #region Private Method

    private async Task ButtonLogIn_Click()
    {
        // Resetting to None first means a failed attempt never leaves an OK result from an earlier
        // try.
        LogOnViewModel.PageResult = DialogResult.None;
        // On failure the refresh runs while the dialog is still open; leaving the using block, by
        // return or by falling through, disposes the handle and closes the dialog.
        using (await TypeResolve.New<IProgressDialog>().Show(Resource.LoginPageTitle, Resource.ProgressIndicatorWaitMessage))
        {
            if (!await AdHocValidationDueToMonoLimitations())
            {
                await RefreshComponentAsync();
                return;
            }
        }
        // Analytics and the OK result are reached only after the dialog has closed and validation
        // has succeeded.
        TypeResolve.New<IFirebaseAnalytics>().SendEvent(LoginEvent);
        LogOnViewModel.PageResult = DialogResult.OK;
    }

    private async Task RefreshComponentAsync()
    {
        // InvokeAsync runs StateHasChanged on the renderer's dispatcher so the new ErrorMessage is
        // drawn.
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Checks run in a fixed order and stop at the first failure. For example, with a valid email
    /// and a non-empty EncryptedFileFullName, only the file check runs and its result is returned,
    /// so the account passphrase check and the device token save are skipped.
    /// </summary>
    private async Task<bool> AdHocValidationDueToMonoLimitations()
    {
        if (!AdHocValidateUserEmail())
        {
            return false;
        }

        if (!string.IsNullOrEmpty(LogOnViewModel.LogOnAccountModel.EncryptedFileFullName))
        {
            return await AdHocValidatePassphraseForFile();
        }

        if (!await AdHocValidatePassphrase())
        {
            return false;
        }

        return true;
    }

    private bool AdHocValidateUserEmail()
    {
        // Each validator clears ErrorMessage first so a message from a previous attempt does not
        // survive a check that passes.
        LogOnViewModel.ErrorMessage = "";
        if (String.IsNullOrEmpty(LogOnViewModel.LogOnAccountModel.UserEmail))
        {
            LogOnViewModel.ErrorMessage = Resource.BadEmail;
            return false;
        }

        // The model's indexer is read with the property name, and any non-empty string it returns
        // counts as a rejection; both failures show the same BadEmail text.
        if (LogOnViewModel.LogOnAccountModel["UserEmail"].Length > 0)
        {
            LogOnViewModel.ErrorMessage = Resource.BadEmail;
            return false;
        }

        return true;
    }

    private async Task<bool> AdHocValidatePassphrase()
    {
        LogOnViewModel.ErrorMessage = "";
        // Connectivity is copied into the shared online state before validating, and the offline
        // banner reads that state on the next render.
        TypeResolve.New<CyveZoOnlineState>().IsOnline = TypeResolve.New<IInternetState>().Connected;
        TypeResolve.New<ICache>().RemoveItem(CacheKey.RootKey);

        // The email is stored in UserSettings and the current device is recorded before the
        // password is checked, so both change even when the passphrase is then rejected.
        TypeResolve.New<UserSettings>().UserEmail = LogOnViewModel.LogOnAccountModel.UserEmail;
        LogOnViewModel.CurrentUserDevice = UI.Utility.Utility.GetCurrentDevice();

        // Validation is requested by property name, and any false result is shown as
        // WrongPassphrase whatever the underlying reason.
        if (!await LogOnViewModel.LogOnAccountModel.ValidateItemAsync("PasswordText"))
        {
            LogOnViewModel.ErrorMessage = Resource.WrongPassphrase;
            return false;
        }

        // The device token is saved only after the password check has passed.
        await FirebaseUtility.SaveDeviceTokenAsync(LogOnViewModel.LogOnAccountModel.UserEmail);

        return true;
    }

    private async Task<bool> AdHocValidatePassphraseForFile()
    {
        LogOnViewModel.ErrorMessage = "";

        // Validates the encrypted file name instead of the password, and a failure reuses the
        // WrongPassphrase message.
        if (!await LogOnViewModel.LogOnAccountModel.ValidateItemAsync("EncryptedFileFullName"))
        {
            LogOnViewModel.ErrorMessage = Resource.WrongPassphrase;
            return false;
        }
        return true;
    }

    private void ForgetPassword_ButtonClicked(EventArgs e)
    {
        // The reset address comes from the resource file and is opened through the account web URL
        // helper rather than directly.
        BrowseUtility.RedirectToAccountWebUrl(CyveZo.Content.Properties.Resources.PasswordResetHyperLink);
    }

    private void RedirectToTermsOfUse(EventArgs e)
    {
        // Opened through BrowseUtility; the EventArgs parameter only matches the click callback's
        // signature.
        BrowseUtility.RedirectTo("https://vendor.example/information/terms-of-use/");
    }

    private void RedirectToPrivacyPolicy(EventArgs e)
    {
        BrowseUtility.RedirectTo("https://vendor.example/information/privacy-policy/");
    }

    /// <summary>
    /// Does not navigate; it only sets the carousel flag and hides this sign-in view through
    /// IsVisible, leaving the screen switch to whatever reads those flags.
    /// </summary>
    private void GoToMainPage()
    {
        LogOnViewModel.ShowGetStartedCarousel = true;
        LogOnViewModel.IsVisible = false;
    }
    #endregion
}
