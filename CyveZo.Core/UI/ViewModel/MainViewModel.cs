using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Content.Properties;
using CyveZo.Core.BackgroundWork.Jobs;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using CyveZo.Core.Session;
using CyveZo.Core.Verify;
using Newtonsoft.Json;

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
            // File work changes the active files on a worker thread; the views bound here are told
            // on the user interface's thread.
            _fileSystemState.ActiveFilesChanged += (sender, e) => Resolve.UIThread.SendTo(() => { RecentFiles = _fileSystemState.ActiveFiles; FilesArePending = AnyFilesPending(); });
            Resolve.SessionNotify.AddCommand(HandleSessionChangedAsync);

            WatchedFolders = LoadWatchedFolders();
            DragAndDropFiles = Array.Empty<string>();
            SelectedRecentFiles = Array.Empty<string>();
            SelectedWatchedFolders = Array.Empty<string>();
            EncryptFileEnabled = true;
            DecryptFileEnabled = true;
            OpenEncryptedEnabled = true;
            VersionUpdateStatus = VersionUpdateStatus.NoUpdatingPossible;
            DownloadVersion = new DownloadVersion(TypeResolve.New<IVersion>().Current, Common.UpdateLevels.None);
            SetProperty(nameof(DebugMode), DebugMode);
            BindPropertyChanged<LicenseCapabilities>(nameof(License), license =>
            {
                WatchedFoldersEnabled = license.Has(LicenseCapability.WatchedFolders);
                RandomRenameEnabled = license.Has(LicenseCapability.RandomRename);
            });
            BindPropertyChanged<IEnumerable<string>>(nameof(WatchedFolders), folders => FilesArePending = AnyFilesPending());

            AddWatchedFolders = new AsyncDelegateAction<IEnumerable<string>>(AddWatchedFoldersAsync);
            RemoveWatchedFolders = new AsyncDelegateAction<IEnumerable<string>>(folders => { SaveWatchedFolders(WatchedFolders.Except(folders ?? Enumerable.Empty<string>(), StringComparer.Ordinal)); return Task.CompletedTask; });
            DecryptWatchedFolders = new AsyncDelegateAction<IEnumerable<string>>(DecryptWatchedFoldersAsync);
            EncryptPendingFiles = new AsyncDelegateAction<object?>(o => CleanupAsync());
            RemoveRecentFiles = new AsyncDelegateAction<IEnumerable<string>>(RemoveRecentFilesAsync);
            WarnIfAnyDecryptedFiles = new AsyncDelegateAction<object?>(o => WarnIfAnyDecryptedFilesAsync());
            CyveZoUpdateCheck = new AsyncDelegateAction<DateTime>(lastCheckUtc => { VersionUpdateStatus = VersionUpdateStatus.NoUpdatingPossible; return Task.CompletedTask; });
            OpenSelectedFolder = new DelegateAction<string>(folder => TypeResolve.New<ILauncher>().Launch(folder));
            LicenseUpdate = new DelegateAction<object?>(o => _ = UpdateLicenseAsync());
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
            private set { SetProperty(nameof(RecentFiles), RecentFilesComparer != null ? value.OrderBy(activeFile => activeFile, RecentFilesComparer).ToList() : value.OrderByDescending(activeFile => activeFile.Properties.LastActivityTimeUtc).ToList()); }
        }

        /// <summary>
        /// The order of RecentFiles the user chose; null for the newest first.
        /// </summary>
        public ActiveFileComparer? RecentFilesComparer
        {
            get { return GetProperty<ActiveFileComparer>(nameof(RecentFilesComparer)); }
            set
            {
                SetProperty(nameof(RecentFilesComparer), value);
                RecentFiles = _fileSystemState.ActiveFiles;
            }
        }

        /// <summary>
        /// The recent files that are decrypted now.
        /// </summary>
        public IEnumerable<ActiveFile> DecryptedFiles
        {
            get { return _fileSystemState.ActiveFiles.Where(activeFile => activeFile.IsDecrypted).ToList(); }
        }

        /// <summary>
        /// The encrypted full names of the recent files selected in the list.
        /// </summary>
        public IEnumerable<string> SelectedRecentFiles
        {
            get { return GetProperty<IEnumerable<string>>(nameof(SelectedRecentFiles)); }
            set { SetProperty(nameof(SelectedRecentFiles), value); }
        }

        public IEnumerable<ActiveFile> SelectedActiveFiles()
        {
            return SelectedRecentFiles.Select(fullName => _fileSystemState.FindActiveFileFromEncryptedPath(fullName)).Where(activeFile => activeFile != null).Cast<ActiveFile>().ToList();
        }

        /// <summary>
        /// The secured folders: every file put in them is kept encrypted.
        /// </summary>
        public IEnumerable<string> WatchedFolders
        {
            get { return GetProperty<IEnumerable<string>>(nameof(WatchedFolders)); }
            private set { SetProperty(nameof(WatchedFolders), value); }
        }

        public IEnumerable<string> SelectedWatchedFolders
        {
            get { return GetProperty<IEnumerable<string>>(nameof(SelectedWatchedFolders)); }
            set { SetProperty(nameof(SelectedWatchedFolders), value); }
        }

        /// <summary>
        /// The full names dropped on the window; setting them tells what they may become.
        /// </summary>
        public IEnumerable<string> DragAndDropFiles
        {
            get { return GetProperty<IEnumerable<string>>(nameof(DragAndDropFiles)); }
            set
            {
                List<string> dropped = (value ?? Enumerable.Empty<string>()).ToList();
                SetProperty(nameof(DragAndDropFiles), (IEnumerable<string>)dropped);
                DroppableAsRecent = dropped.Any(fullName => File.Exists(fullName) && !TypeResolve.New<string, IDataStore>(fullName).IsEncryptable);
                DroppableAsWatchedFolder = dropped.Count > 0 && dropped.All(fullName => Directory.Exists(fullName) && !WatchedFolders.Contains(fullName, StringComparer.Ordinal));
            }
        }

        /// <summary>
        /// True when some of the dropped files are encrypted files, to be added as recent files.
        /// </summary>
        public bool DroppableAsRecent
        {
            get { return GetProperty<bool>(nameof(DroppableAsRecent)); }
            private set { SetProperty(nameof(DroppableAsRecent), value); }
        }

        /// <summary>
        /// True when every dropped item is a folder not yet secured.
        /// </summary>
        public bool DroppableAsWatchedFolder
        {
            get { return GetProperty<bool>(nameof(DroppableAsWatchedFolder)); }
            private set { SetProperty(nameof(DroppableAsWatchedFolder), value); }
        }

        public bool WatchedFoldersEnabled
        {
            get { return GetProperty<bool>(nameof(WatchedFoldersEnabled)); }
            private set { SetProperty(nameof(WatchedFoldersEnabled), value); }
        }

        public bool RandomRenameEnabled
        {
            get { return GetProperty<bool>(nameof(RandomRenameEnabled)); }
            private set { SetProperty(nameof(RandomRenameEnabled), value); }
        }

        public bool EncryptFileEnabled
        {
            get { return GetProperty<bool>(nameof(EncryptFileEnabled)); }
            private set { SetProperty(nameof(EncryptFileEnabled), value); }
        }

        public bool DecryptFileEnabled
        {
            get { return GetProperty<bool>(nameof(DecryptFileEnabled)); }
            private set { SetProperty(nameof(DecryptFileEnabled), value); }
        }

        public bool OpenEncryptedEnabled
        {
            get { return GetProperty<bool>(nameof(OpenEncryptedEnabled)); }
            private set { SetProperty(nameof(OpenEncryptedEnabled), value); }
        }

        /// <summary>
        /// True while recent files are decrypted or files in secured folders are not encrypted.
        /// </summary>
        public bool FilesArePending
        {
            get { return GetProperty<bool>(nameof(FilesArePending)); }
            private set { SetProperty(nameof(FilesArePending), value); }
        }

        /// <summary>
        /// Shows the debug menu; kept in the settings.
        /// </summary>
        public bool DebugMode
        {
            get { return Setting(nameof(DebugMode)) == bool.TrueString; }
            set { Setting(nameof(DebugMode), value.ToString()); SetProperty(nameof(DebugMode), value); }
        }

        /// <summary>
        /// The debug option that makes the next file read as a broken one.
        /// </summary>
        public bool TryBrokenFile
        {
            get { return GetProperty<bool>(nameof(TryBrokenFile)); }
            set { SetProperty(nameof(TryBrokenFile), value); }
        }

        public FolderOperationMode FolderOperationMode
        {
            get { return Enum.TryParse(Setting(nameof(FolderOperationMode)), out FolderOperationMode mode) ? mode : FolderOperationMode.NonRecursive; }
            set { Setting(nameof(FolderOperationMode), value.ToString()); }
        }

        /// <summary>
        /// How far into a folder the folder operations go: its subfolders too when they are included.
        /// </summary>
        public SearchOption FolderSearchOption
        {
            get { return FolderOperationMode == FolderOperationMode.Recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly; }
        }

        public EncryptionUpgradeMode EncryptionUpgradeMode
        {
            get { return Enum.TryParse(Setting(nameof(EncryptionUpgradeMode)), out EncryptionUpgradeMode mode) ? mode : EncryptionUpgradeMode.DoNotUpgrade; }
            set { Setting(nameof(EncryptionUpgradeMode), value.ToString()); }
        }

        public VersionUpdateStatus VersionUpdateStatus
        {
            get { return GetProperty<VersionUpdateStatus>(nameof(VersionUpdateStatus)); }
            private set { SetProperty(nameof(VersionUpdateStatus), value); }
        }

        /// <summary>
        /// The newest version the last update check found; this version while none newer was found.
        /// </summary>
        public DownloadVersion DownloadVersion
        {
            get { return GetProperty<DownloadVersion>(nameof(DownloadVersion)); }
            private set { SetProperty(nameof(DownloadVersion), value); }
        }

        /// <summary>
        /// Secures folders (full names): they are kept and their files encrypted.
        /// </summary>
        public IAsyncAction AddWatchedFolders { get; }

        /// <summary>
        /// No longer secures the folders; their files stay as they are.
        /// </summary>
        public IAsyncAction RemoveWatchedFolders { get; }

        /// <summary>
        /// Decrypts the files of the folders for good and no longer secures them.
        /// </summary>
        public IAsyncAction DecryptWatchedFolders { get; }

        /// <summary>
        /// Encrypts the files waiting in secured folders.
        /// </summary>
        public IAsyncAction EncryptPendingFiles { get; }

        /// <summary>
        /// Takes the files (encrypted full names) off the recent files list.
        /// </summary>
        public IAsyncAction RemoveRecentFiles { get; }

        /// <summary>
        /// Tells the user which files are still decrypted.
        /// </summary>
        public IAsyncAction WarnIfAnyDecryptedFiles { get; }

        /// <summary>
        /// Checks for a newer version. The engine knows no place that tells of versions, so
        /// updating is not possible.
        /// </summary>
        public IAsyncAction CyveZoUpdateCheck { get; }

        public IAction OpenSelectedFolder { get; }

        /// <summary>
        /// Takes the licence policy registered now and its capabilities.
        /// </summary>
        public IAction LicenseUpdate { get; }

        /// <summary>
        /// True when some of the files are encrypted files there to share and sharing is in the
        /// licence.
        /// </summary>
        public Task<bool> CanShareAsync(IEnumerable<IDataStore> files)
        {
            return Task.FromResult(License.Has(LicenseCapability.KeySharing) && files.Any(file => file.IsAvailable && !file.IsEncryptable));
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
                    // Without ConfigureAwait(false): the views bound to these properties are told
                    // where the session changed, on the user interface thread.
                    LoggedOn = Resolve.KnownIdentities.IsLoggedOn;
                    WatchedFolders = LoadWatchedFolders();
                    await UpdateLicenseAsync();
                    if (notification.NotificationType == SessionNotificationType.UserLoggedOn)
                    {
                        await EncryptPendingFilesAsync();
                    }
                    break;

                case SessionNotificationType.FolderChange:
                    FilesArePending = AnyFilesPending();
                    break;
            }
        }

        private async Task UpdateLicenseAsync()
        {
            LicensePolicy policy = TypeResolve.New<LicensePolicy>();
            if (!(policy is IForcedFreeLicensePolicy))
            {
                await policy.RefreshAsync(Resolve.KnownIdentities.DefaultEncryptionIdentity);
            }
            License = policy.Capabilities;
        }

        private async Task AddWatchedFoldersAsync(IEnumerable<string> folders)
        {
            List<string> added = (folders ?? Enumerable.Empty<string>()).Where(Directory.Exists).Select(folder => Path.GetFullPath(folder)).ToList();
            SaveWatchedFolders(WatchedFolders.Union(added, StringComparer.Ordinal));
            await EncryptPendingFilesAsync().ConfigureAwait(false);
        }

        private async Task DecryptWatchedFoldersAsync(IEnumerable<string> folders)
        {
            List<string> decrypting = (folders ?? Enumerable.Empty<string>()).ToList();
            LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            if (identity != LogOnIdentity.Empty)
            {
                FileOperation operation = TypeResolve.New<FileOperation>();
                foreach (IDataStore file in FilesIn(decrypting).Where(file => !file.IsEncryptable))
                {
                    FileOperationContext status = operation.DecryptFile(file, identity);
                    TypeResolve.New<IStatusChecker>().CheckStatusAndShowMessage(status.ErrorStatus, status.FullName, status.InternalMessage);
                }
            }
            await RemoveWatchedFolders.ExecuteAsync(decrypting).ConfigureAwait(false);
        }

        /// <summary>
        /// Recent files left decrypted, or files in secured folders not encrypted.
        /// </summary>
        private bool AnyFilesPending()
        {
            return DecryptedFiles.Any() || PendingFiles().Any();
        }

        /// <summary>
        /// The cleanup: the decrypted copies of opened files are encrypted back where changed and
        /// wiped unless still held open, then the secured folders' pending files are encrypted.
        /// </summary>
        private async Task CleanupAsync()
        {
            FileOperationContext result = await Task.Run(() => new ActiveFileAction().CheckActiveFiles(_fileSystemState, Resolve.KnownIdentities.Identities, TypeResolve.New<CyveZoFile>(), true));
            TypeResolve.New<IStatusChecker>().CheckStatusAndShowMessage(result.ErrorStatus, result.FullName, result.InternalMessage);
            await EncryptPendingFilesAsync();
        }

        private Task EncryptPendingFilesAsync()
        {
            LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            if (identity != LogOnIdentity.Empty)
            {
                FileOperation operation = TypeResolve.New<FileOperation>();
                foreach (IDataStore file in PendingFiles())
                {
                    FileOperationContext status = operation.EncryptFile(file, identity);
                    TypeResolve.New<IStatusChecker>().CheckStatusAndShowMessage(status.ErrorStatus, status.FullName, status.InternalMessage);
                }
            }
            FilesArePending = AnyFilesPending();
            return Task.CompletedTask;
        }

        /// <summary>
        /// The decrypted copies of the files are first encrypted back where changed and wiped
        /// unless held open: once off the list, no cleanup would find them.
        /// </summary>
        private Task RemoveRecentFilesAsync(IEnumerable<string> encryptedFullNames)
        {
            List<string> removed = (encryptedFullNames ?? Enumerable.Empty<string>()).ToList();
            FileOperationContext result = new ActiveFileAction().CheckActiveFiles(_fileSystemState, Resolve.KnownIdentities.Identities, TypeResolve.New<CyveZoFile>(), true, activeFile => removed.Contains(activeFile.EncryptedFileInfo.FullName));
            TypeResolve.New<IStatusChecker>().CheckStatusAndShowMessage(result.ErrorStatus, result.FullName, result.InternalMessage);
            foreach (string fullName in removed)
            {
                ActiveFile? activeFile = _fileSystemState.FindActiveFileFromEncryptedPath(fullName);
                if (activeFile != null)
                {
                    _fileSystemState.Remove(activeFile);
                }
            }
            return Task.CompletedTask;
        }

        private async Task WarnIfAnyDecryptedFilesAsync()
        {
            List<string> names = DecryptedFiles.Select(activeFile => activeFile.DecryptedFileInfo.FullName).ToList();
            if (names.Count == 0)
            {
                return;
            }
            await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resources.WarningTitle, string.Join(Environment.NewLine, names)).ConfigureAwait(false);
        }

        /// <summary>
        /// The files of the secured folders the file filter lets be encrypted, but those of the
        /// subfolders the folder settings leave as they are.
        /// </summary>
        private IEnumerable<IDataStore> PendingFiles()
        {
            FileFilter filter = TypeResolve.New<FileFilter>();
            return WatchedFolders.SelectMany(folder =>
            {
                Func<string, bool> isIgnored = IgnoredIn(folder);
                return FilesIn(new[] { folder }).Where(file => !isIgnored(file.FullName));
            }).Where(file => filter.IsEncryptable(file)).ToList();
        }

        /// <summary>
        /// Tells whether a file is in a subfolder of the secured folder that the folder settings
        /// leave as it is.
        /// </summary>
        public static Func<string, bool> IgnoredIn(string folder)
        {
            IReadOnlyList<string> ignored = IgnoredFolders(folder);
            return file => ignored.Any(subfolder => file.StartsWith(subfolder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase));
        }

        private static readonly object _folderSettingsLock = new object();

        /// <summary>
        /// The subfolders of the secured folder whose files are left as they are (the folder
        /// settings, kept in the work folder's FolderSettings.txt).
        /// </summary>
        public static IReadOnlyList<string> IgnoredFolders(string folder)
        {
            lock (_folderSettingsLock)
            {
                return LoadFolderSettings().TryGetValue(folder, out List<string>? ignored) ? ignored : new List<string>();
            }
        }

        public static void SetIgnoredFolders(string folder, IEnumerable<string> ignoredFolders)
        {
            lock (_folderSettingsLock)
            {
                Dictionary<string, List<string>> settings = LoadFolderSettings();
                settings[folder] = ignoredFolders.ToList();
                File.WriteAllText(FolderSettingsPath, JsonConvert.SerializeObject(settings, Formatting.Indented));
            }
        }

        private static string FolderSettingsPath
        {
            get { return Resolve.WorkFolder.FileInfo.FileItemInfo("FolderSettings.txt").FullName; }
        }

        private static Dictionary<string, List<string>> LoadFolderSettings()
        {
            Dictionary<string, List<string>>? stored = File.Exists(FolderSettingsPath) ? JsonConvert.DeserializeObject<Dictionary<string, List<string>>>(File.ReadAllText(FolderSettingsPath)) : null;
            return new Dictionary<string, List<string>>(stored ?? new Dictionary<string, List<string>>(), StringComparer.OrdinalIgnoreCase);
        }

        private IEnumerable<IDataStore> FilesIn(IEnumerable<string> folders)
        {
            SearchOption option = FolderSearchOption;
            return folders.Where(Directory.Exists).SelectMany(folder => Directory.EnumerateFiles(folder, "*", option)).Select(fullName => TypeResolve.New<string, IDataStore>(fullName));
        }

        /// <summary>
        /// The signed-in user's own list, so that the folders one user secured are not encrypted
        /// for another who signs in on the same device.
        /// </summary>
        private static IDataStore WatchedFoldersStore
        {
            get { return WorkFolder.UserFolder(Resolve.WorkFolder.FileInfo, Resolve.KnownIdentities.DefaultEncryptionIdentity.UserEmail).FileItemInfo("WatchedFolders.txt"); }
        }

        private static IEnumerable<string> LoadWatchedFolders()
        {
            IDataStore store = WatchedFoldersStore;
            if (!store.IsAvailable)
            {
                return new List<string>();
            }
            using (StreamReader reader = new StreamReader(store.OpenRead()))
            {
                return reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
        }

        private void SaveWatchedFolders(IEnumerable<string> folders)
        {
            List<string> kept = folders.ToList();
            IDataStore store = WatchedFoldersStore;
            store.Container.CreateFolder();
            using (StreamWriter writer = new StreamWriter(store.OpenWrite()))
            {
                writer.Write(string.Join("\n", kept));
            }
            WatchedFolders = kept;
        }

        private string Setting(string key)
        {
            return TypeResolve.New<ISettingsStore>().Read("MainView." + key);
        }

        private void Setting(string key, string value)
        {
            TypeResolve.New<ISettingsStore>().Write("MainView." + key, value);
        }
    }
}
