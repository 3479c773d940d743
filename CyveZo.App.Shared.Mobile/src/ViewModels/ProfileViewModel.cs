/*
 * Drives the profile screen: account status, subscription management, password change, account
 * deletion, sign-out and a full settings reset. AccountStatus copies the subscription level and
 * account details into properties the other methods read, so it has to run before
 * CancelSubscription can choose a store. DeleteUserAccount chains several steps: a platform check,
 * a passphrase check, server password validation, an auto-renewal check and then deletion. Each
 * failing step stops the chain, either silently or with a popup. ClearAllSettingsAndRestartAsync
 * waits for background work, clears settings, shuts background work down and then signs out.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Mobile.Core;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Extensions;
using CyveZo.Core.Runtime;
using CyveZo.Core.Service;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Api.Model;
using Microsoft.Maui.Devices;
using System;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Mobile.ViewModels
{
    public class ProfileViewModel:ViewModelBase
    {
        /// <summary>
        /// SignOut uses this to purge active files.
        /// </summary>
        private RecentFilesProvider _recentFilesProvider = new RecentFilesProvider();
        public ProfileViewModel()
        {
            LogOnViewModel = AxCServiceProviderExtension.LogOnViewModel;
        }

        public LogOnViewModel LogOnViewModel { get; set; }

        public void AccountStatus()
        {
            // The store flags are filled only here, so CancelSubscription depends on this method
            // having run first.
            SubscriptionLevel = LogOnViewModel.SubscriptionLevel;
            // A fresh AccountStatusViewModel is resolved on each call, and its values are copied
            // into this instance.
            CyveZo.App.Shared.ViewModels.AccountStatusViewModel accountInfo = TypeResolve.New<CyveZo.App.Shared.ViewModels.AccountStatusViewModel>();
            UserEmail = accountInfo.UserEmail;
            DaysLeft = accountInfo.DaysLeft;
            SubscribedFromPlayStore = accountInfo.SubscribedFromPlayStore;
            SubscribedFromAppStore = accountInfo.SubscribedFromAppStore;
        }

        public SubscriptionLevel SubscriptionLevel { get; set; }
        public string UserEmail { get; set; }
        public int DaysLeft { get; set; }

        /// <summary>
        /// Backed by the base class property store instead of an auto-property; only AccountStatus
        /// assigns it.
        /// </summary>
        public bool SubscribedFromAppStore
        {
            get { return GetProperty<bool>(nameof(SubscribedFromAppStore)); }
            private set { SetProperty(nameof(SubscribedFromAppStore), value); }
        }

        public bool SubscribedFromPlayStore
        {
            get { return GetProperty<bool>(nameof(SubscribedFromPlayStore)); }
            private set { SetProperty(nameof(SubscribedFromPlayStore), value); }
        }

        public void CancelSubscription()
        {
            // The App Store flag is checked first, then the Play Store flag. If neither is set,
            // the account web page is opened, and BrowseUtility fills the {0} placeholder in the
            // path.
            if (SubscribedFromAppStore)
            {
                OpenAppStoreManageSubscriptionPage();
                return;
            }
            if (SubscribedFromPlayStore)
            {
                // Opens the Play Store subscriptions page in the browser.
                TypeResolve.New<IBrowser>().OpenUri(new Uri("https://play.google.com/store/account/subscriptions"));
                return;
            }

            BrowseUtility.RedirectToAccountWebUrl("{0}/Home/Login");
        }

        public void UpgradeSubscription()
        {
            LogOnViewModel.UpgradeDialog.Show();
        }

        public void ChangePassword()
        {
            TypeResolve.New<UserSettings>().UserEmail.ProcessChangePassword();
        }

        public void RedirectToMyCyveZoID()
        {
            BrowseUtility.RedirectToMyCyveZoIDPage();
        }

        private static void OpenAppStoreManageSubscriptionPage()
        {
            // Opens a fixed URI in the browser.
            TypeResolve.New<IBrowser>().OpenUri(new Uri("https://apple.co/2Th4vqI"));
        }

        public string PassphraseText { get; set; }
        public bool ActiveSubScription { get; set; }

        public async Task DeleteUserAccount()
        {
            // On platforms other than iOS, the user is sent to the purchase page and deletion
            // stops here.
            if (!PerformRedirection())
            {
                return;
            }
            // An empty passphrase returns silently, without a message.
            if (string.IsNullOrEmpty(PassphraseText))
            {
                return;
            }

            // Pairs the default identity's email with the typed passphrase, so the check below
            // validates the password the user entered rather than the stored one.
            IAccountService accountService = TypeResolve.New<LogOnIdentity, IAccountService>(new LogOnIdentity(TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity.UserEmail, new Passphrase(PassphraseText)));
            var accountStorage = new AccountStorage(accountService);

            if (!await ValidAccountPasswordToDeleteAccount(accountStorage))
            {
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.MessageErrorTitle, Resource.DeleteAccountErrorIncorrectPassword);
                return;
            }

            // Deletion is refused while auto-renewal is active; the result is kept in
            // ActiveSubScription.
            ActiveSubScription = await GetAutoRenewalStatus();
            if (ActiveSubScription)
            {
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.WarningTitle, Resource.ActiveSubscriptionText);
                return;
            }
            bool proceed = await DeleteAccount(accountStorage);
            // A false result from DeleteAccount is reported with the
            // admin-on-active-business-subscription error.
            if (!proceed)
            {
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.MessageErrorTitle, Resource.OnlyAdminOnActiveBusinessSubscriptionError);
            }
        }

        public bool PerformRedirection()
        {
            if (DeviceInfo.Current.Platform != DevicePlatform.iOS)
            {
                BrowseUtility.RedirectToPurchasePage(UserEmail, false, "");
                return false;
            }

            return true;
        }

        private async Task<bool> ValidAccountPasswordToDeleteAccount(AccountStorage accountStorage)
        {
            bool isValid = false;

            // The progress dialog stays open until validation finishes and the using block
            // disposes it.
            using (await TypeResolve.New<IProgressDialog>().Show(Resource.ProgressIndicatorWaitMessage, Resource.ProgressIndicatorWaitMessage))
            {
                isValid = await ValidIdentity(accountStorage);
            }

            return isValid;
        }

        private async Task<bool> ValidIdentity(AccountStorage accountStorage)
        {
            try
            {
                return await accountStorage.IsIdentityValidAsync();
            }
            catch (ApiException)
            {
                return false;
            }
        }

        private async Task<bool> GetAutoRenewalStatus()
        {
            try
            {
                // Uses the default stored identity. Any exception yields false, which lets
                // deletion go ahead.
                return await new AccountStorage(TypeResolve.New<LogOnIdentity, IAccountService>(TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity)).AutoRenewalStatusAsync();
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> DeleteAccount(AccountStorage accountStorage)
        {
            var isDeleted = false;

            try
            {
                using (await TypeResolve.New<IProgressDialog>().Show(Resource.ProgressIndicatorWaitMessage, Resource.ProgressIndicatorWaitMessage))
                {
                    // The returned flag is passed back as the result; an exception shows its
                    // message and returns false.
                    isDeleted = await accountStorage.DeleteUserAsync();
                }

                return isDeleted;
            }
            catch (Exception ex)
            {
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.MessageErrorTitle, ex.Message);
                return false;
            }
        }

        public async Task SignOut()
        {
            // Runs on the thread pool in a fixed order: log off or on again, clear the internet
            // state, remove the root cache entry, then purge active files.
            await Task.Run(async () =>
            {
                await LogOnViewModel.InvokeLogOnOrLogOffAndLogOnAgainAsync();

                TypeResolve.New<IInternetState>().Clear();
                TypeResolve.New<ICache>().RemoveItem(CacheKey.RootKey);
                await _recentFilesProvider.PurgeActiveFilesAsync();
            });
        }

        public async Task<bool> RedirectToPurchasePageAsync(LogOnIdentity logOnIdentity)
        {

            // There are three outcomes. NotExpired returns true, Expired_MasterKeyProvided loads
            // the group master keys and returns true, and any other state returns false.
            PlanInformation planInformation = await PlanInformation.CreateAsync(logOnIdentity);
            if (planInformation.PlanState == PlanState.NotExpired)
            {
                return true;
            }

            if (planInformation.PlanState == PlanState.Expired_MasterKeyProvided)
            {
                await AddMasterKeyInfo(logOnIdentity);
                return true;
            }

            ShowInAppPurchasePage(logOnIdentity);
            return false;
        }

        public async Task AddMasterKeyInfo(LogOnIdentity identity)
        {
            UserAccount userAccount = await TypeResolve.New<LogOnIdentity, IAccountService>(identity).AccountAsync().Free();
            // Group master key pairs are copied onto the identity only when the account has a
            // master key pair.
            if (userAccount.MasterKeyPair != null)
            {
                identity.GroupMasterKeyPairs = userAccount.GroupMasterKeyPairs;
            }
        }

        private async void ShowInAppPurchasePage(LogOnIdentity identity)
        {
            // The only action here is the offline error popup; when online, nothing is shown.
            if (TypeResolve.New<CyveZoOnlineState>().IsOffline)
            {
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.MessageErrorTitle, Resource.NoInternetErrorMessage);
            }
        }
        public async Task ClearAllSettingsAndRestartAsync()
        {
            var result = await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.OkCancel, Resource.WarningTitle, Resource.ResetAllSettingsWarningText);
            if (result == PopupButtons.Ok)
            {
                // Background work is awaited before settings are cleared.
                await new ApplicationManager().WaitForBackgroundToCompleteAsync();
                await new ApplicationManager().ClearAllSettings();

                // SignOut is passed as the callback, so it runs after ShutdownBackgroundSafe
                // completes.
                await ShutDownAnd(SignOut);
            }
        }
        private async Task ShutDownAnd(Func<Task> beforeShutdown)
        {
            await new ApplicationManager().ShutdownBackgroundSafe();

            // A null callback means only the background shutdown runs.
            if (beforeShutdown != null)
            {
                await beforeShutdown();
            }
        }
    }
}
