using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Services.UI;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Shared.ViewModels.Authentication;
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

        /// <summary>
        /// True when the signed-in user's plan encrypts only in the standard way, so the screens
        /// offer the stronger one.
        /// </summary>
        public bool ShowUpgradeStrongerEncryptionWarning
        {
            get { return IsLoggedOn && !UserHas(LicenseCapability.Premium); }
        }

        /// <summary>
        /// True when the signed-in account is on the free plan, the one a trial starts from.
        /// </summary>
        public bool EligibleForFreeTrial
        {
            get { return IsLoggedOn && SubscriptionLevel == SubscriptionLevel.Free; }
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

        /// <summary>
        /// The newer-version dialog shown by UpgradeVersionDialog.
        /// </summary>
        public UpgradeVersionViewModel UpgradeVersionViewModel { get; } = new UpgradeVersionViewModel();

        public CommonDialogService GlobalPopupDialog { get; } = new CommonDialogService();

        public CommonDialogService UpgradeDialog { get; } = new CommonDialogService();

        public CommonDialogService UpgradeVersionDialog { get; } = new CommonDialogService();

        public CommonDialogService FeedbackDialog { get; } = new CommonDialogService();

        public CommonDialogService AboutDialog { get; } = new CommonDialogService();

        public CommonDialogService ShareKeyDialog { get; } = new CommonDialogService();

        public CommonDialogService InviteDialog { get; } = new CommonDialogService();

        public CommonDialogService UserPromptDialog { get; } = new CommonDialogService();

        public CommonDialogService FolderSettingsDialog { get; } = new CommonDialogService();

        public CommonDialogService RenewSubscriptionDialog { get; } = new CommonDialogService();

        public CommonDialogService AdvancedOptionsDialog { get; } = new CommonDialogService();

        /// <summary>
        /// The busy overlay shown while a sign-in is checked, null when none is.
        /// </summary>
        public ProcessIndicator? ProcessIndicator { get; private set; }

        /// <summary>
        /// True while the second factor of the account is asked for.
        /// </summary>
        public bool IsMfaEnabled
        {
            get { return GetProperty<bool>(nameof(IsMfaEnabled)); }
            set
            {
                if (SetProperty(nameof(IsMfaEnabled), value))
                {
                    OnMFADialogVisibilityChanged?.Invoke(value);
                }
            }
        }

        /// <summary>
        /// The second-factor page, shown while IsMfaEnabled.
        /// </summary>
        public MultiFactorAuthViewModel MultiFactorAuthViewModel { get; } = new MultiFactorAuthViewModel();

        /// <summary>
        /// The main screen's view model, set by the head.
        /// </summary>
        public MainViewModel MainViewModel { get; set; } = null!;

        /// <summary>
        /// The file commands and, through their IdentityViewModel, signing in and out; set by the head.
        /// </summary>
        public FileOperationViewModel FileOperationViewModel { get; set; } = null!;

        /// <summary>
        /// What the head does to sign in, or to sign out and in again.
        /// </summary>
        public Func<Task>? OnLogOnOrLogOffAndLogOnAgain { get; set; }

        /// <summary>
        /// Shows the sign-in page and waits until it is left. It is only left with OK when the
        /// form's passphrase opens the account (or the named encrypted file); otherwise the page
        /// stays with ErrorMessage telling why. Signed in, a page hidden by its back arrow (the
        /// phone's) leaves it too.
        /// </summary>
        public async Task<DialogResult> ShowLogOnPageAsync()
        {
            ErrorMessage = string.Empty;
            PageResult = DialogResult.None;
            IsVisible = true;
            while (true)
            {
                while (PageResult == DialogResult.None && (IsVisible || !IsLoggedOn))
                {
                    await Task.Delay(100).ConfigureAwait(false);
                }
                if (PageResult != DialogResult.OK)
                {
                    IsVisible = false;
                    return PageResult;
                }
                string passphraseFor = LogOnAccountModel.EncryptedFileFullName.Length > 0 ? nameof(LogOnAccountModel.EncryptedFileFullName) : nameof(LogOnAccountModel.PasswordText);
                if (passphraseFor == nameof(LogOnAccountModel.PasswordText) && !await PassSecondFactorAsync().ConfigureAwait(false))
                {
                    continue;
                }
                bool isValid;
                using (ProcessIndicator = new ProcessIndicator())
                {
                    isValid = await LogOnAccountModel.ValidateItemAsync(passphraseFor).ConfigureAwait(false);
                }
                ProcessIndicator = null;
                if (isValid)
                {
                    IsVisible = false;
                    return DialogResult.OK;
                }
                PageResult = DialogResult.None;
                ErrorMessage = Resource.WrongPassphrase;
                UpdateUIState();
            }
        }

        /// <summary>
        /// When the form's account asks for a second factor, swaps the sign-in page for the
        /// second-factor page until it is left: true when a right code was given (or none is
        /// asked), false when the user went back to the sign-in page.
        /// </summary>
        private async Task<bool> PassSecondFactorAsync()
        {
            if (!await MultiFactorAuthViewModel.StartAsync(LogOnAccountModel.Identity).ConfigureAwait(false))
            {
                return true;
            }
            IsVisible = false;
            IsMfaEnabled = true;
            while (MultiFactorAuthViewModel.PageResult == DialogResult.None)
            {
                await Task.Delay(100).ConfigureAwait(false);
            }
            IsMfaEnabled = false;
            bool passed = MultiFactorAuthViewModel.PageResult == DialogResult.OK;
            if (!passed)
            {
                PageResult = DialogResult.None;
            }
            IsVisible = true;
            return passed;
        }

        /// <summary>
        /// Signs in, or, when someone is signed in, signs out and asks for a sign-in again: as the
        /// head does it, else through the identity commands.
        /// </summary>
        public async Task InvokeLogOnOrLogOffAndLogOnAgainAsync()
        {
            if (OnLogOnOrLogOffAndLogOnAgain != null)
            {
                await OnLogOnOrLogOffAndLogOnAgain().ConfigureAwait(false);
                return;
            }
            bool wasLoggedOn = IsLoggedOn;
            await FileOperationViewModel.IdentityViewModel.LogOnLogOff.ExecuteAsync(null).ConfigureAwait(false);
            if (wasLoggedOn && !IsLoggedOn)
            {
                await FileOperationViewModel.IdentityViewModel.LogOnLogOff.ExecuteAsync(null).ConfigureAwait(false);
            }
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
                    SubscriptionLevel = await SubscriptionLevelAsync().ConfigureAwait(false);
                    LicensePolicy policy = TypeResolve.New<LicensePolicy>();
                    await policy.RefreshAsync(Identity).ConfigureAwait(false);
                    License = policy.Capabilities;
                    UpdateUIState();
                    break;
            }
        }

        /// <summary>
        /// The plan of the signed-in account: Unknown when no one is signed in, Free when the
        /// account cannot be had.
        /// </summary>
        private async Task<SubscriptionLevel> SubscriptionLevelAsync()
        {
            if (!IsLoggedOn)
            {
                return SubscriptionLevel.Unknown;
            }
            IsCheckingAccountSetup = true;
            try
            {
                UserAccount account = await TypeResolve.New<LogOnIdentity, IAccountService>(Identity).AccountAsync().ConfigureAwait(false);
                if (!IsOffline)
                {
                    await AccountKeyPair.EnsureOnServerAsync(Identity, account).ConfigureAwait(false);
                }
                return account.SubscriptionLevel;
            }
            catch (ApiException)
            {
                return SubscriptionLevel.Free;
            }
            finally
            {
                IsCheckingAccountSetup = false;
            }
        }

        private void UpdateUIState()
        {
            OnUIStateChanged?.Invoke();
            UpdateViewState();
        }
    }
}
