/*
 * Builds the list of option sections for the options screen and picks which one is shown first.
 * Availability is computed once at construction from the logon state, the online state and the
 * main view model's license, so later changes to these are not reflected. The requested section is
 * selected only if it is enabled; otherwise the first enabled section, which is Language, is used.
 */
using System.Collections.Generic;
using CyveZo.Core.Extensions;
using CyveZo.Core.UI.ViewModel;
using System.Diagnostics.CodeAnalysis;
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using CyveZo.Common;
using CyveZo.Core.Runtime;
using System.Linq;
using CyveZo.Content.Properties;

namespace CyveZo.DesktopXwt.ViewModels
{
    public class OptionsViewModel : ViewModelBase
    {
        private MainViewModel _mainViewModel;

        public OptionsViewModel(MainViewModel mainViewModel, OptionSectionKind currentSection)
        {
            // Must be stored before SetEnabledOptionSections runs, because that method reads its
            // License.
            _mainViewModel = mainViewModel;
            // List order is the display order, and it also decides the fallback selection below.
            Sections = new List<OptionsSection>()
            {
                new OptionsSection(()=>Resources.OptionsLanguageToolStripMenuItemText, "OptionsLanguage.png", OptionSectionKind.Language),
                new OptionsSection(()=>Resources.ButtonPasswordResetText, "OptionsResetPassword.png", OptionSectionKind.ResetPassword),
                new OptionsSection(()=>Resources.OptionsChangePassphraseToolStripMenuItemText, "OptionsChangePassword.png", OptionSectionKind.ChangePassword),
                new OptionsSection(()=>Resources.OptionsConvertMenuItemText, "OptionsAutoUpdate.png", OptionSectionKind.AutoConvertOldFilesMode),
                new OptionsSection(()=>Resources.OptionsIncludeSubfoldersToolStripMenuItemText, "OptionsIncludeSubfolders.png", OptionSectionKind.FolderOperation),
                new OptionsSection(()=>Resources.OptionsDebugToolStripMenuItemText, "OptionsBug.png", OptionSectionKind.DebugMode),
                new OptionsSection(()=>Resources.AlwaysOffline, "OptionsAlwaysOffline.png", OptionSectionKind.OfflineMode),
                new OptionsSection(()=>Resources.OptionsClearAllSettingsAndExitToolStripMenuItemText, "OptionsClearSettings.png", OptionSectionKind.ClearSettings),
            };
            SetEnabledOptionSections(TypeResolve.New<KnownIdentities>().IsLoggedOn);
            // SetEnabledOptionSections never disables Language, so this always finds a section.
            CurrentSection = Sections.First(s => s.Enabled);

            // For example, a signed-out user who asks for AutoConvertOldFilesMode gets Language,
            // because that section is disabled when nobody is authenticated.
            var section = FindSectionByKind(currentSection);
            if (section.Enabled)
            {
                CurrentSection = section;
            }
        }

        public IList<OptionsSection> Sections { get; private set; }

        public OptionsSection CurrentSection
        {
            get { return GetProperty<OptionsSection>("CurrentSection"); }
            set { SetProperty<OptionsSection>("CurrentSection", value); }
        }

        private void SetEnabledOptionSections(bool isAuthenticated)
        {
            // Changing the passphrase depends only on being online, and resetting it depends only
            // on being signed out. When signed out and online, both sections are enabled at once.
            FindSectionByKind(OptionSectionKind.ChangePassword).Enabled = TypeResolve.New<CyveZoOnlineState>().IsOnline;
            FindSectionByKind(OptionSectionKind.ResetPassword).Enabled = !isAuthenticated;
            FindSectionByKind(OptionSectionKind.AutoConvertOldFilesMode).Enabled = isAuthenticated;
            FindSectionByKind(OptionSectionKind.FolderOperation).Enabled = _mainViewModel.License.Has(LicenseCapability.FolderOperation);
        }

        private OptionsSection FindSectionByKind(OptionSectionKind kind)
        {
            // First throws InvalidOperationException for a kind that is not in Sections, so every
            // kind looked up must appear in the list above.
            return Sections.First(o => o.Kind == kind);
        }
    }
}
