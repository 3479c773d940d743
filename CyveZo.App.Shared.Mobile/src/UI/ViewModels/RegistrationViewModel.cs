/*
 * Drives the email sign-up screen. RegisterEmail checks connectivity and that an email was
 * entered, then, under a progress indicator, signs the address up on a background thread and reads
 * back its account status. An Unknown or Unverified status counts as success and sends a sign-up
 * analytics event. A verified account is sent to the log-on view with the email prefilled, and any
 * other status shows an error popup. Other members open the legal pages or the mail app, or switch
 * views through the shared RegisterViewModel.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Mobile.Services;
using CyveZo.App.Shared.Mobile.Utility.FirebaseCore;
using CyveZo.App.Shared.Utility.View;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core.Crypto;
using CyveZo.Core.Extensions;
using CyveZo.Core.Runtime;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using System.Globalization;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Mobile.UI.Services;

namespace CyveZo.App.Shared.Mobile.UI.ViewModels;

public class RegistrationViewModel : ViewModelBase
{
    private static readonly string SignupEvent = "sign_up";
    /// <summary>
    /// Shared with the sign-up view; validation errors and the ShowSignUp flag are written to it.
    /// </summary>
    private RegisterViewModel _RegisterModel;

    public RegistrationViewModel(RegisterViewModel registerModel)
    {
        Register = registerModel;
        AccountCreationInitiated = false;
    }

    public string Email { get => GetProperty<string>(nameof(Email)); set => SetProperty<string>(nameof(Email), value); }
    public bool AccountCreationInitiated { get => GetProperty<bool>(nameof(AccountCreationInitiated)); set => SetProperty<bool>(nameof(AccountCreationInitiated), value); }
    
    public RegisterViewModel Register
    {
        get { return _RegisterModel; }
        set { _RegisterModel = value; }
    }

    public async Task RegisterEmail()
    {
        // True only for the Unknown and Unverified statuses; the offline, empty-email and every
        // other branch leave it false.
        AccountCreationInitiated = await InternalRegisterUser();

    }

    private async Task<bool> InternalRegisterUser()
    {
        // Checked before any network work; when offline it returns false after a popup and never
        // reaches the account service.
        if (TypeResolve.New<CyveZoOnlineState>().IsOffline)
        {
            await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.MessageErrorTitle, Resource.NoInternetErrorMessage);
            return false;
        }

        if (!AdHocValidateUserEmail())
        {
            return false;
        }

        AccountStatus status = AccountStatus.Undetermined;
        // The using block disposes the ProcessIndicator when the await finishes, including when it
        // throws.
        using (new ProcessIndicator())
        {
            status = await DetermineEmailStatus();
        }

        // CannotVerify reuses the no-internet message, and the default branch formats the enum's
        // name into the unexpected-error text.
        switch (status)
        {
            // Unknown, or Unverified for a just signed-up account, is success and sends the
            // sign-up analytics event.
            case AccountStatus.Unknown:
            case AccountStatus.Unverified:
                TypeResolve.New<IFirebaseAnalytics>().SendEvent(SignupEvent);
                return true;

            // The account server tells of an account already verified as Verified.
            case AccountStatus.PreVerified:
            case AccountStatus.Verified:
                // Prefills the log-on form before switching to it, because GoToLoginPage then
                // clears Email here.
                AxCServiceProviderExtension.LogOnViewModel.LogOnAccountModel.UserEmail = Email;
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.InformationTitle, Resource.AlreadyVerifiedInfo);
                GoToLoginPage();
                return false;

            case AccountStatus.CannotVerify:
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.MessageErrorTitle, Resource.NoInternetErrorMessage);
                return false;

            case AccountStatus.Invalid:
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.MessageInvalidSignUpEmailTitle, Resource.MessageInvalidSignUpEmailText.InvariantFormat(Email));
                return false;

            default:
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.MessageUnexpectedErrorTitle, Resource.MessageUnexpectedErrorText.InvariantFormat(status));
                return false;
        }

    }

    private bool AdHocValidateUserEmail()
    {
        // Clears any earlier error first, so a passing check leaves no stale message. Only null or
        // empty input is rejected here; the address syntax is checked later by
        // EmailAddress.TryParse.
        _RegisterModel.ErrorMessage = "";
        if (Email is null || Email.Length == 0)
        {
            _RegisterModel.ErrorMessage = Resource.BadEmail;
            return false;
        }
        return true;
    }

    private async Task<AccountStatus> DetermineEmailStatus()
    {
        // Runs on the thread pool so the signup and status calls don't block the caller. An empty
        // or unparsable address returns Invalid without any network call.
        return await Task.Run(async () =>
        {
            CyveZo.Core.UI.EmailAddress? parsedAddress = null;

            if (String.IsNullOrEmpty(Email))
            {
                return AccountStatus.Invalid;
            }
            if (!CyveZo.Core.UI.EmailAddress.TryParse(Email, out parsedAddress))
            {
                return AccountStatus.Invalid;
            }

            // Refreshes the shared online flag from the current connection state just before the
            // network calls.
            TypeResolve.New<CyveZoOnlineState>().IsOnline = TypeResolve.New<IInternetState>().Connected;
            // Resolved for an empty log-on identity, as no user is signed in during sign-up.
            IAccountService accountService = TypeResolve.New<LogOnIdentity, IAccountService>(LogOnIdentity.Empty);
            await accountService.SignupAsync(parsedAddress, CultureInfo.CurrentUICulture, TypeResolve.New<IPlatformAppConfiguration>().UTMTag);
            return await accountService.Refresh().StatusAsync(parsedAddress);
        });
    }

    public void RedirectToTermsOfUse()
    {
        var browser = TypeResolve.New<IBrowser>();
        browser.OpenUri(new Uri("https://product.example/information/terms-of-use/"));
    }
    public void RedirectToPrivacyPolicy()
    {
        var browser = TypeResolve.New<IBrowser>();
        browser.OpenUri(new Uri("https://product.example/information/privacy-policy/"));
    }

    public void LaunchMailApp()
    {
        TypeResolve.New<IMailAppLauncher>().LaunchMailApp();
    }

    private void GoToLoginPage()
    {
        // Clears the entry and hides sign-up; after this the email is kept only in the log-on
        // model.
        Email = "";
        _RegisterModel.ShowSignUp = false;

        AxCServiceProviderExtension.LogOnViewModel.IsVisible = true;
    }

    public void GoToMainPage()
    {
        // Unlike GoToLoginPage, it keeps Email as entered and shows the get-started carousel
        // instead of the log-on view.
        AxCServiceProviderExtension.LogOnViewModel.ShowGetStartedCarousel = true;
        _RegisterModel.ShowSignUp = false;
    }
}
