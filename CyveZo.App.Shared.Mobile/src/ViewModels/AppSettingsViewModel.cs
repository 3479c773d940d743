using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Runtime;
using CyveZo.Abstractions;
using CyveZo.Core.UI.ViewModel;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Mobile.ViewModels
{
    /// <summary>
    /// The phone's settings screen: recent files hidden or shown, always offline, the dark theme,
    /// the inactivity sign-out time and the encrypted file's properties. The first three are kept
    /// in the user settings; entries a plan does not include open the upgrade dialog.
    /// </summary>
    public class AppSettingsViewModel : ViewModelBase
    {
        private LogOnViewModel LogOnViewModel
        {
            get { return AxCServiceProviderExtension.LogOnViewModel; }
        }

        public bool HideRecentFiles
        {
            get { return Resolve.UserSettings.HideRecentFiles; }
            set
            {
                Resolve.UserSettings.HideRecentFiles = value;
                // The home's recent files read the setting from their view model, kept for the app's life.
                AxCServiceProviderExtension.GetService<RecentFilesViewModel>().IsHideRecentFiles = value;
            }
        }

        public bool AlwaysOffline
        {
            get { return Resolve.UserSettings.OfflineMode; }
            set
            {
                Resolve.UserSettings.OfflineMode = value;
                // The choice takes effect now too: a sign-in while offline left the app offline.
                TypeResolve.New<CyveZo.Common.CyveZoOnlineState>().IsOffline = value;
            }
        }

        public bool DarkTheme
        {
            get { return Resolve.UserSettings.DarkMode; }
            set { Resolve.UserSettings.DarkMode = value; }
        }

        public bool EnableEncryptionFileProperties
        {
            get { return LogOnViewModel.License.Has(LicenseCapability.Premium); }
        }

        public bool EnableInviteFriend
        {
            get { return LogOnViewModel.License.Has(LicenseCapability.SendInvites); }
        }

        /// <summary>
        /// The sign-out times offered, in minutes; 0 is never.
        /// </summary>
        public IList<int> InactivityTimeoutOptions { get; } = new List<int> { 0, 5, 15, 30, 60 };

        /// <summary>
        /// The chosen sign-out time in minutes.
        /// </summary>
        public int InactivitySignOut { get; private set; }

        public bool IsDateModifiedOn { get; set; }

        public bool IsFileNameOn { get; set; }

        public void Initialized()
        {
            UpdateViewState();
        }

        public void ToggleHideRecentFiles()
        {
            HideRecentFiles = !HideRecentFiles;
            UpdateViewState();
        }

        public void ToggleAlwaysOffline(MouseEventArgs e)
        {
            AlwaysOffline = !AlwaysOffline;
            UpdateViewState();
        }

        public void SwitchDarkMode()
        {
            DarkTheme = !DarkTheme;
        }

        public void FilePropertiesDateModified(MouseEventArgs e)
        {
            IsDateModifiedOn = !IsDateModifiedOn;
            UpdateViewState();
        }

        public void FilePropertiesFileName(MouseEventArgs e)
        {
            IsFileNameOn = !IsFileNameOn;
            UpdateViewState();
        }

        /// <summary>
        /// Takes the time and starts it anew: the signed-in user is signed out when it has passed.
        /// </summary>
        public void OnInactivityContextMenu(int timeout, MouseEventArgs e)
        {
            InactivitySignOut = timeout;
            // The time chosen before no longer counts.
            _signOut?.Dispose();
            // Signed out as from the account page, which then asks for a sign-in again.
            InactivitySignOut signOut = new InactivitySignOut(TimeSpan.FromMinutes(timeout), () => AxCServiceProviderExtension.GetService<ProfileViewModel>().SignOut());
            _signOut = signOut;
            TypeMap.Register.Singleton(() => signOut);
            UpdateViewState();
        }

        private InactivitySignOut? _signOut;

        public void ShowUpgradePopup()
        {
            LogOnViewModel.UpgradeDialog.Show();
        }

        public void InviteUser(MouseEventArgs e)
        {
            LogOnViewModel.InviteDialog.Show();
        }

        /// <summary>
        /// The attributes of an entry the plan does not include: it leads nowhere.
        /// </summary>
        public IEnumerable<KeyValuePair<string, object>> NavLinkAttributes3()
        {
            return new Dictionary<string, object> { { "class", "nav-link disabled" } };
        }
    }
}
