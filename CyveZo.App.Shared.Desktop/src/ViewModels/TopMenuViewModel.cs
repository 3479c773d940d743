/*
 * Keeps the top menu's language choice and version badge in ViewModelBase properties. The
 * constructor seeds the language from the user settings, but the version state stays unset until
 * Initialize or CheckCyveZoVersionAsync runs UpdateVersionState. That method reads the update
 * status and download from a resolved MainViewModel. SetLanguageAsync stores a new culture in the
 * user settings before applying it through the localization options.
 */
using System.Threading.Tasks;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Abstractions;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.ViewModels
{
    /// <summary>
    /// The window's top menu: the language picked.
    /// </summary>
    public class TopMenuViewModel : ViewModelBase
    {
        private readonly AppLocalizationOptions _localizationOptions;

        public TopMenuViewModel(LogOnViewModel logOnViewModel, AppLocalizationOptions localizationOptions)
        {
            LogOnViewModel = logOnViewModel;
            _localizationOptions = localizationOptions;
            SelectedLanguage = Resolve.UserSettings.CultureName;
            // The display name starts as the culture name itself and the image URL as empty until
            // something else sets them.
            SelectedLanguageDisplayName = SelectedLanguage;
            SelectedLanguageImageUrl = string.Empty;
        }

        public LogOnViewModel LogOnViewModel { get; }

        public string SelectedLanguage
        {
            get { return GetProperty<string>(nameof(SelectedLanguage)); }
            set { SetProperty(nameof(SelectedLanguage), value); }
        }

        public string SelectedLanguageDisplayName
        {
            get { return GetProperty<string>(nameof(SelectedLanguageDisplayName)); }
            set { SetProperty(nameof(SelectedLanguageDisplayName), value); }
        }

        public string SelectedLanguageImageUrl
        {
            get { return GetProperty<string>(nameof(SelectedLanguageImageUrl)); }
            set { SetProperty(nameof(SelectedLanguageImageUrl), value); }
        }

        /// <summary>
        /// True when the last check found a newer version.
        /// </summary>
        public bool ShowUpdate
        {
            get { return GetProperty<bool>(nameof(ShowUpdate)); }
            private set { SetProperty(nameof(ShowUpdate), value); }
        }

        /// <summary>
        /// This version, and the newer one when there is one.
        /// </summary>
        public string VersionHoverText
        {
            // The fallback makes the getter return empty rather than null before
            // UpdateVersionState first runs.
            get { return GetProperty<string>(nameof(VersionHoverText)) ?? string.Empty; }
            private set { SetProperty(nameof(VersionHoverText), value); }
        }

        /// <summary>
        /// True when the newer version fixes a security fault.
        /// </summary>
        public bool IsMandatoryUpdate
        {
            get { return GetProperty<bool>(nameof(IsMandatoryUpdate)); }
            private set { SetProperty(nameof(IsMandatoryUpdate), value); }
        }

        /// <summary>
        /// The newer version's number, empty when there is none.
        /// </summary>
        public string AvailableVersionLabel
        {
            get { return GetProperty<string>(nameof(AvailableVersionLabel)) ?? string.Empty; }
            private set { SetProperty(nameof(AvailableVersionLabel), value); }
        }

        /// <summary>
        /// Must be called after construction, because the constructor leaves the version properties
        /// unset.
        /// </summary>
        public void Initialize()
        {
            UpdateVersionState();
        }

        /// <summary>
        /// Asks for a newer version.
        /// </summary>
        public async Task CheckCyveZoVersionAsync(MouseEventArgs e)
        {
            // The update check is awaited with DateTime.MinValue, and its outcome is then read
            // back by UpdateVersionState.
            await TypeResolve.New<MainViewModel>().CyveZoUpdateCheck.ExecuteAsync(DateTime.MinValue);
            UpdateVersionState();
        }

        private void UpdateVersionState()
        {
            MainViewModel mainViewModel = TypeResolve.New<MainViewModel>();
            string current = TypeResolve.New<IVersion>().Current.ToString();
            // ShowUpdate is set first because the next three lines read it back through its
            // getter. Without an available update they fall to the current version alone, false,
            // and empty.
            ShowUpdate = mainViewModel.VersionUpdateStatus == VersionUpdateStatus.UpdateAvailable;
            // With current 2.1 and download 2.3 the text reads "2.1 -> 2.3". With no download
            // object it is the current version alone.
            VersionHoverText = ShowUpdate && mainViewModel.DownloadVersion != null ? current + " -> " + mainViewModel.DownloadVersion.Version : current;
            // The null-conditional makes a missing DownloadVersion compare unequal to Security, so
            // the flag stays false.
            IsMandatoryUpdate = ShowUpdate && mainViewModel.DownloadVersion?.Level == Common.UpdateLevels.Security;
            AvailableVersionLabel = ShowUpdate && mainViewModel.DownloadVersion != null ? mainViewModel.DownloadVersion.Version.ToString() : string.Empty;
        }

        /// <summary>
        /// Keeps the language in the user's settings and makes it the interface's.
        /// </summary>
        public Task SetLanguageAsync(string cultureName)
        {
            // The culture name is stored before SetLanguage, which takes no argument, is called,
            // and UpdateViewState comes last.
            Resolve.UserSettings.CultureName = cultureName;
            _localizationOptions.SetLanguage();
            UpdateViewState();
            // All the work is synchronous, so a completed task is returned.
            return Task.CompletedTask;
        }
    }
}
