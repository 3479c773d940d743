using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core.Runtime;
using CyveZo.Core.Session;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// The main screen's state: whether someone is signed in, the plan's capabilities, and the
    /// recent (active) files of the file system state.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        private readonly FileSystemState _fileSystemState;

        private readonly UserSettings _userSettings;

        public MainViewModel(FileSystemState fileSystemState, UserSettings userSettings)
        {
            _fileSystemState = fileSystemState;
            _userSettings = userSettings;

            LoggedOn = Resolve.KnownIdentities.IsLoggedOn;
            License = TypeResolve.New<LicensePolicy>().Capabilities;
            RecentFiles = _fileSystemState.ActiveFiles;
            _fileSystemState.ActiveFilesChanged += (sender, e) => RecentFiles = _fileSystemState.ActiveFiles;
            Resolve.SessionNotify.AddCommand(HandleSessionChangedAsync);
        }

        public bool LoggedOn
        {
            get { return GetProperty<bool>(nameof(LoggedOn)); }
            private set { SetProperty(nameof(LoggedOn), value); }
        }

        public LicenseCapabilities License
        {
            get { return GetProperty<LicenseCapabilities>(nameof(License)); }
            private set { SetProperty(nameof(License), value); }
        }

        /// <summary>
        /// The files encrypted or opened lately, the newest first.
        /// </summary>
        public IEnumerable<ActiveFile> RecentFiles
        {
            get { return GetProperty<IEnumerable<ActiveFile>>(nameof(RecentFiles)); }
            private set { SetProperty(nameof(RecentFiles), value.OrderByDescending(activeFile => activeFile.Properties.LastActivityTimeUtc).ToList()); }
        }

        /// <summary>
        /// True while files in secured folders wait to be encrypted.
        /// </summary>
        public bool FoldersArePending
        {
            get { return GetProperty<bool>(nameof(FoldersArePending)); }
            set { SetProperty(nameof(FoldersArePending), value); }
        }

        private async Task HandleSessionChangedAsync(SessionNotification notification)
        {
            switch (notification.NotificationType)
            {
                case SessionNotificationType.UserLoggedOn:
                case SessionNotificationType.UserLoggedOff:
                case SessionNotificationType.PremiumFeaturesUpdated:
                    LicensePolicy policy = TypeResolve.New<LicensePolicy>();
                    await policy.RefreshAsync(Resolve.KnownIdentities.DefaultEncryptionIdentity).ConfigureAwait(false);
                    License = policy.Capabilities;
                    LoggedOn = Resolve.KnownIdentities.IsLoggedOn;
                    break;
            }
        }
    }
}
