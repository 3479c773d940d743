using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Services.UI;
using CyveZo.App.Shared.Utility;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Runtime;
using CyveZo.Core.Service;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The signed-in state of the application: the sign-in page and its form, the signed-in
    /// identity and the plan of its account, and the application-wide dialogs the screens open.
    /// </summary>
    public class LogOnViewModel : ViewModelBase
    {
        public LogOnViewModel()
        {
            LogOnAccountModel = new LogOnAccountViewModel(TypeResolve.New<UserSettings>(), string.Empty);
            ErrorMessage = string.Empty;
            CurrentUserDevice = string.Empty;
            PopupButtons = new List<PopupButtons>();
            GlobalViewModel = new GlobalPopupViewModel();
            License = TypeResolve.New<LicensePolicy>().Capabilities;
            Resolve.SessionNotify.AddCommand(HandleSessionChangedAsync);
        }

        /// <summary>
        /// Raised when anything the screens show of the signed-in state changes.
        /// </summary>
        public event Action? OnUIStateChanged;

        /// <summary>
        /// Raised with true when the sign-in page is to be shown, with false when it is to be hidden.
        /// </summary>
        public event Action<bool>? OnLogOnDialogVisibilityChanged;

        /// <summary>
        /// Raised with true when the second-factor page is to be shown, with false when hidden.
        /// </summary>
        public event Action<bool>? OnMFADialogVisibilityChanged;

        public event Action? OnSubscriptionChanged;

        public event Action? OnAccountSetupCheckChanged;

        /// <summary>
        /// Raised after a sign-in, or a sign-out and a new sign-in, asked for by a screen.
        /// </summary>
        public event Action? OnLogOnOrLogOffAndLogOnAgain;

        public LogOnAccountViewModel LogOnAccountModel
        {
            get { return GetProperty<LogOnAccountViewModel>(nameof(LogOnAccountModel)); }
            set { SetProperty(nameof(LogOnAccountModel), value); }
        }

        /// <summary>
        /// The signed-in identity; Empty when no one is signed in.
        /// </summary>
        public LogOnIdentity Identity
        {
            get { return Resolve.KnownIdentities.DefaultEncryptionIdentity; }
        }

        public bool IsLoggedOn
        {
            get { return Resolve.KnownIdentities.IsLoggedOn; }
        }

        /// <summary>
        /// What the plan of the signed-in account allows.
        /// </summary>
        public LicenseCapabilities License
        {
            get { return GetProperty<LicenseCapabilities>(nameof(License)); }
            private set { SetProperty(nameof(License), value); }
        }

        /// <summary>
        /// True when the plan of the signed-in account allows the capability.
        /// </summary>
        public bool UserHas(LicenseCapability capability)
        {
            return License.Has(capability);
        }

        public string ErrorMessage
        {
            get { return GetProperty<string>(nameof(ErrorMessage)); }
            set { SetProperty(nameof(ErrorMessage), value ?? string.Empty); }
        }

        /// <summary>
        /// How the sign-in page was left: OK once the form's passphrase opened the account.
        /// </summary>
        public DialogResult PageResult
        {
            get { return GetProperty<DialogResult>(nameof(PageResult)); }
            set { SetProperty(nameof(PageResult), value); }
        }

        /// <summary>
        /// Whether the sign-in page is shown.
        /// </summary>
        public bool IsVisible
        {
            get { return GetProperty<bool>(nameof(IsVisible)); }
            set
            {
                if (SetProperty(nameof(IsVisible), value))
                {
                    OnLogOnDialogVisibilityChanged?.Invoke(value);
                }
            }
        }

        public bool ShowGetStartedCarousel
        {
            get { return GetProperty<bool>(nameof(ShowGetStartedCarousel)); }
            set { SetProperty(nameof(ShowGetStartedCarousel), value); }
        }

        /// <summary>
        /// The device the user signs in from, as the sign-in page found it.
        /// </summary>
        public string CurrentUserDevice
        {
            get { return GetProperty<string>(nameof(CurrentUserDevice)); }
            set { SetProperty(nameof(CurrentUserDevice), value ?? string.Empty); }
        }

        /// <summary>
        /// The plan of the signed-in account; Unknown when no one is signed in.
        /// </summary>
        public SubscriptionLevel SubscriptionLevel
        {
            get { return GetProperty<SubscriptionLevel>(nameof(SubscriptionLevel)); }
            private set
            {
                if (SetProperty(nameof(SubscriptionLevel), value))
                {
                    OnSubscriptionChanged?.Invoke();
                }
            }
        }

        public bool IsOffline
        {
            get { return TypeResolve.New<CyveZoOnlineState>().IsOffline; }
        }

        public bool IsCheckingAccountSetup
        {
            get { return GetProperty<bool>(nameof(IsCheckingAccountSetup)); }
            private set
            {
                if (SetProperty(nameof(IsCheckingAccountSetup), value))
                {
                    OnAccountSetupCheckChanged?.Invoke();
                }
            }
        }

        public string SupportPageTitle
        {
            get { return Resource.SupportPageTitle; }
        }

        /// <summary>
        /// The buttons of the message the global popup shows.
        /// </summary>
        public List<PopupButtons> PopupButtons
        {
            get { return GetProperty<List<PopupButtons>>(nameof(PopupButtons)); }
            set { SetProperty(nameof(PopupButtons), value); }
        }

        /// <summary>
        /// The message the global popup shows.
        /// </summary>
        public GlobalPopupViewModel GlobalViewModel
        {
            get { return GetProperty<GlobalPopupViewModel>(nameof(GlobalViewModel)); }
            set { SetProperty(nameof(GlobalViewModel), value); }
        }

        public CommonDialogService GlobalPopupDialog { get; } = new CommonDialogService();

        public CommonDialogService UpgradeDialog { get; } = new CommonDialogService();

        public CommonDialogService UpgradeVersionDialog { get; } = new CommonDialogService();

        public CommonDialogService FeedbackDialog { get; } = new CommonDialogService();

        public CommonDialogService AboutDialog { get; } = new CommonDialogService();

        public CommonDialogService ShareKeyDialog { get; } = new CommonDialogService();

        public CommonDialogService InviteDialog { get; } = new CommonDialogService();

        public CommonDialogService UserPromptDialog { get; } = new CommonDialogService();

        public CommonDialogService FolderSettingsDialog { get; } = new CommonDialogService();

        public CommonDialogService AdvancedOptionsDialog { get; } = new CommonDialogService();

        /// <summary>
        /// Shows the sign-in page and waits until it is left. With OK, the identity of the form
        /// signs in to its account: the account's plan is had, and the identity is the signed-in
        /// one. A passphrase the account refuses leaves no one signed in and tells why in
        /// ErrorMessage. True when signed in.
        /// </summary>
        public async Task<bool> LogOnAsync()
        {
            PageResult = DialogResult.None;
            ErrorMessage = string.Empty;
            IsVisible = true;
            while (PageResult == DialogResult.None)
            {
                await Task.Delay(100).ConfigureAwait(false);
            }
            IsVisible = false;
            if (PageResult != DialogResult.OK)
            {
                return false;
            }
            return await SignInAsync(LogOnAccountModel.Identity).ConfigureAwait(false);
        }

        /// <summary>
        /// Signs the identity in to its account. False, with ErrorMessage set, when the account
        /// refuses it.
        /// </summary>
        public async Task<bool> SignInAsync(LogOnIdentity identity)
        {
            UserAccount account;
            IsCheckingAccountSetup = true;
            try
            {
                account = await TypeResolve.New<LogOnIdentity, IAccountService>(identity).Refresh().AccountAsync().ConfigureAwait(false);
            }
            catch (UnauthorizedException)
            {
                ErrorMessage = Resource.WrongPassphrase;
                UpdateUIState();
                return false;
            }
            finally
            {
                IsCheckingAccountSetup = false;
            }

            SubscriptionLevel = account.SubscriptionLevel;
            ErrorMessage = string.Empty;
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity).ConfigureAwait(false);
            return true;
        }

        /// <summary>
        /// Signs out: no identity, no plan.
        /// </summary>
        public async Task LogOffAsync()
        {
            LogOnAccountModel.PasswordText = string.Empty;
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty).ConfigureAwait(false);
        }

        /// <summary>
        /// Follows the signed-in user, whoever signs in or out: the plan and what it allows.
        /// </summary>
        private async Task HandleSessionChangedAsync(SessionNotification notification)
        {
            switch (notification.NotificationType)
            {
                case SessionNotificationType.UserLoggedOn:
                case SessionNotificationType.UserLoggedOff:
                case SessionNotificationType.PremiumFeaturesUpdated:
                    if (!IsLoggedOn)
                    {
                        SubscriptionLevel = SubscriptionLevel.Unknown;
                    }
                    LicensePolicy policy = TypeResolve.New<LicensePolicy>();
                    await policy.RefreshAsync(Identity).ConfigureAwait(false);
                    License = policy.Capabilities;
                    UpdateUIState();
                    break;
            }
        }

        /// <summary>
        /// Signs in, or, when someone is signed in, signs out and asks for a sign-in again.
        /// </summary>
        public async Task InvokeLogOnOrLogOffAndLogOnAgainAsync()
        {
            if (IsLoggedOn)
            {
                await LogOffAsync().ConfigureAwait(false);
            }
            await LogOnAsync().ConfigureAwait(false);
            OnLogOnOrLogOffAndLogOnAgain?.Invoke();
        }

        private void UpdateUIState()
        {
            OnUIStateChanged?.Invoke();
            UpdateViewState();
        }
    }
}
