/*
 * Backs the profile menu: it builds the menu's entries, runs the action of a picked entry, and
 * handles key import and export, sign-out, clearing settings and leaving the program.
 * InitializeAsync loads the account status, and the subscription entry and ValidFormatted read it
 * as it stands when they are called. Sign-out goes through the LogOnViewModel's identity command,
 * and SignOut then raises OnUpdateViewState so the view redraws. Pages open through the navigation
 * service by path, and the feature switches are read from the app settings view model on each
 * access.
 */
using System;
using System.Collections.Generic;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using System.IO;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Services.Interface;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.Utility;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.IO;
using CyveZo.Core.Service;

namespace CyveZo.App.Shared.Desktop.ViewModels
{
    /// <summary>
    /// What the key management menus ask for.
    /// </summary>
    public enum KeyManagement
    {
        /// <summary>
        /// Create has no case in HandleImportAndExportKeys, so passing it there reaches the default
        /// branch and throws.
        /// </summary>
        Create,
        Import,
        /// <summary>
        /// ImportPublicKey and ImportFriendsPublicKey share one branch and do exactly the same
        /// thing.
        /// </summary>
        ImportPublicKey,
        ImportFriendsPublicKey,
        /// <summary>
        /// The two public key exports share one branch, and both write the signed-in user's own
        /// public key.
        /// </summary>
        ExportPublicKey,
        ExportFriendsPublicKey,
        /// <summary>
        /// ExportPrivateKey and ExportCyveZoIDKey share one branch, and both write the full key
        /// pair file.
        /// </summary>
        ExportPrivateKey,
        ExportCyveZoIDKey,
    }

    /// <summary>
    /// The signed-in user's profile: the keys of the account and of the people it shares with.
    /// </summary>
    public class ProfileViewModel
    {
        /// <summary>
        /// Inline icon markup, placed as-is into the IconSvg of the menu entries that
        /// GetProfileMenuItems builds.
        /// </summary>
        private const string KeyIcon = "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><circle cx=\"7\" cy=\"15\" r=\"4\"/><path d=\"M10 12l10-10M16 6l3 3\"/></svg>";

        private const string PlanIcon = "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><rect x=\"2\" y=\"5\" width=\"20\" height=\"14\" rx=\"2\"/><path d=\"M2 10h20\"/></svg>";

        private const string SignOutIcon = "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M9 21H5a2 2 0 0 1-2-2V5a2 2 0 0 1 2-2h4M16 17l5-5-5-5M21 12H9\"/></svg>";

        /// <summary>
        /// Used to check whether a user is signed in and to reach the sign-in and sign-out command.
        /// </summary>
        private readonly LogOnViewModel _logOnViewModel;

        public ProfileViewModel(LogOnViewModel logOnViewModel)
        {
            _logOnViewModel = logOnViewModel;
        }

        /// <summary>
        /// The signed-in user's account and plan.
        /// </summary>
        public AccountStatusViewModel Account { get; } = new AccountStatusViewModel();

        /// <summary>
        /// The returned task completes when the account status has loaded; until then, Account
        /// holds whatever its constructor set.
        /// </summary>
        public Task InitializeAsync()
        {
            return Account.LoadAccountStatusAsync();
        }

        /// <summary>
        /// Builds four entries in a fixed order: subscription, key export, a divider and sign-out.
        /// The subscription sub label is read from Account at the moment of the call, so it shows
        /// the loaded level only after InitializeAsync has finished.
        /// </summary>
        public IEnumerable<ProfileMenuItem> GetProfileMenuItems()
        {
            return new[]
            {
                new ProfileMenuItem { Action = ProfileMenuAction.Subscription, Label = Resource.PromptSubscription, SubLabel = Account.SubscriptionLevel.ToString(), IconSvg = PlanIcon },
                new ProfileMenuItem { Action = ProfileMenuAction.ExportKeys, Label = Resource.ExportMyPrivateKeyToolStripMenuItemText, IconSvg = KeyIcon },
                new ProfileMenuItem { IsDivider = true },
                new ProfileMenuItem { Action = ProfileMenuAction.SignOut, Label = Resource.PromptSignOut, IconSvg = SignOutIcon, IsDanger = true },
            };
        }

        /// <summary>
        /// Runs the entry's action; true when the subscription panel is to be shown.
        /// </summary>
        public async Task<bool> ExecuteMenuActionAsync(ProfileMenuItem item)
        {
            switch (item.Action)
            {
                // Nothing is done here; the true result tells the caller to open the subscription
                // panel itself.
                case ProfileMenuAction.Subscription:
                    return true;
                case ProfileMenuAction.ExportKeys:
                    // The key export entry always exports the private key pair, never the public
                    // key alone.
                    await HandleImportAndExportKeys(KeyManagement.ExportPrivateKey);
                    return false;
                case ProfileMenuAction.SignOut:
                    // Signing out when nobody is signed in is skipped. Unlike SignOut, this path
                    // does not raise OnUpdateViewState.
                    if (_logOnViewModel.IsLoggedOn)
                    {
                        await _logOnViewModel.FileOperationViewModel.IdentityViewModel.LogOnLogOff.ExecuteAsync(null);
                    }
                    return false;
                // Any other action, including one the menu entries don't set, does nothing and
                // returns false.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Imports a CyveZo ID through its dialog or a public key from a file the user picks, or
        /// exports a key to the downloads folder.
        /// Exports need a signed-in user; the key pair file is encrypted with its passphrase.
        /// </summary>
        public async Task HandleImportAndExportKeys(KeyManagement keyManagement)
        {
            // The identity is read before the switch, but only the export branches use it.
            LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            switch (keyManagement)
            {
                case KeyManagement.Import:
                    // Importing a private key is left entirely to its own dialog.
                    await AxCServiceProvider.GetService<ImportPrivateKeyViewModel>().ShowAsync();
                    return;

                case KeyManagement.ImportPublicKey:
                case KeyManagement.ImportFriendsPublicKey:
                    IDataStore file = await TypeResolve.New<IFilePicker>().ChooseFileAsync();
                    // A cancelled pick, or a picked store that is not available, leaves the known
                    // keys as they were.
                    if (file == null || !file.IsAvailable)
                    {
                        return;
                    }
                    // The whole file is read as text and deserialized as one UserPublicKey; text
                    // that doesn't deserialize throws out of this method. Both the reader and the
                    // known keys instance are disposed when the block ends.
                    using (StreamReader reader = new StreamReader(file.OpenRead()))
                    using (KnownPublicKeys knownPublicKeys = TypeResolve.New<KnownPublicKeys>())
                    {
                        knownPublicKeys.AddOrReplace(Resolve.Serializer.Deserialize<UserPublicKey>(reader.ReadToEnd()));
                    }
                    return;

                case KeyManagement.ExportPublicKey:
                case KeyManagement.ExportFriendsPublicKey:
                    UserKeyPair keyPair = identity.ActiveEncryptionKeyPair;
                    // The exported text pairs the user's email with the public half of the active
                    // key pair.
                    string publicKey = Resolve.Serializer.Serialize(new UserPublicKey(keyPair.UserEmail, keyPair.KeyPair.PublicKey));
                    await File.WriteAllTextAsync(ExportPath(keyPair.UserEmail.Address + " public key.txt"), publicKey);
                    return;

                case KeyManagement.ExportPrivateKey:
                case KeyManagement.ExportCyveZoIDKey:
                    UserKeyPair privateKeyPair = identity.ActiveEncryptionKeyPair;
                    // The key pair bytes come from ToArray with the identity's passphrase. An
                    // earlier export of the same address is overwritten.
                    await File.WriteAllBytesAsync(ExportPath(privateKeyPair.UserEmail.Address + " key pair.axx"), privateKeyPair.ToArray(identity.Passphrase));
                    return;

                default:
                    // Create, or any value outside the enum, ends up here.
                    throw new ArgumentOutOfRangeException(nameof(keyManagement));
            }
        }

        public event Action? OnUpdateViewState;

        /// <summary>
        /// Looked up from the service provider on every read, so a settings change shows on the
        /// next render.
        /// </summary>
        public bool IsUserActivityEnabled => AxCServiceProvider.GetService<Main.AppSettingsViewModel>().EnableUserActivity;

        public bool FindFileEnabled => AxCServiceProvider.GetService<Main.AppSettingsViewModel>().EnableFindFiles;

        /// <summary>
        /// The end of the plan as the days left tell it; empty when the server tells none.
        /// </summary>
        public string ValidFormatted => Account.DaysLeft > 0 ? DateTime.Today.AddDays(Account.DaysLeft).ToShortDateString() : string.Empty;

        public void UpgradeSubscription()
        {
            // Navigates by path to the plan and payment page.
            AxCServiceProvider.GetService<ICustomNavigationService>().NavigateTo("/planAndPay");
        }

        /// <summary>
        /// The passphrase is changed on the account web site.
        /// </summary>
        public void ChangePassphraseMenuItem_Click(EventArgs e)
        {
            BrowseUtility.RedirectToAccountWebUrl(Content.Properties.Resources.PasswordResetHyperLink);
        }

        public void RedirectToMyCyveZoIDPage()
        {
            // The "{0}" placeholder is passed as-is; filling it in is up to
            // RedirectToAccountWebUrl.
            BrowseUtility.RedirectToAccountWebUrl("{0}Home/Index");
        }

        public void ViewHelpMenuItemClick()
        {
            AxCServiceProvider.GetService<ICustomNavigationService>().NavigateTo("/helpcenter");
        }

        public async Task SignOut()
        {
            // Same guard as in ExecuteMenuActionAsync, so calling this when signed out only
            // redraws.
            if (_logOnViewModel.IsLoggedOn)
            {
                await _logOnViewModel.FileOperationViewModel.IdentityViewModel.LogOnLogOff.ExecuteAsync(null);
            }
            // Raised whether or not a sign-out took place.
            OnUpdateViewState?.Invoke();
        }

        /// <summary>
        /// Forgets every setting and signs out; the program starts again at the sign-in.
        /// </summary>
        public async Task ClearAllSettingsAndRestartAsync()
        {
            // Settings are cleared before signing out, so the sign-out runs with the settings
            // already cleared.
            Resolve.UserSettings.Clear();
            await SignOut();
        }

        public async Task ExitMenuItem_Click(EventArgs e)
        {
            // The sign-out is awaited first, so the program exits only after the session has
            // ended.
            await SignOut();
            TypeResolve.New<IUIThread>().ExitApplication();
        }

        /// <summary>
        /// The user's activity or the debug log in its own page.
        /// </summary>
        public void OnOpenLogViewerClicked(LogType logType)
        {
            // Both Activity and UserActivity open the user activity page; every other LogType
            // opens the debug log.
            AxCServiceProvider.GetService<ICustomNavigationService>().NavigateTo(logType == LogType.Activity || logType == LogType.UserActivity ? "/useractivitylog" : "/debuglog");
        }

        /// <summary>
        /// The style class of a menu entry that cannot be used now.
        /// </summary>
        public string GetDisabledClass(bool isDisabled)
        {
            return isDisabled ? "disabled" : string.Empty;
        }

        private static string ExportPath(string fileName)
        {
            // CreateDirectory does nothing if the folder already exists, and it makes sure the
            // export write has a folder to go into.
            string folder = Data.Utility.GetDownloadsFolderPath();
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, fileName);
        }
    }
}
