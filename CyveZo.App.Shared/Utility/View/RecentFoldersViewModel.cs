using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Data;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.BackgroundWork.Jobs;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Utility.View
{
    /// <summary>
    /// The secured folders: folders whose files are kept encrypted with the signed-in user's key.
    /// They are the engine's secured (watched) folders of <see cref="MainViewModel"/>, in the
    /// order they were added; a folder decrypted for a while is marked so here only, until its
    /// files are encrypted again. A file put into a secured folder is pending until the pending
    /// files are encrypted: on a request of the session to encrypt pending files, on a folder's
    /// Encrypt action, when a folder is added, or by the engine (cleanup, sign-in).
    /// </summary>
    public class RecentFoldersViewModel
    {
        private readonly object _lock = new object();

        private readonly MainViewModel _mainViewModel = TypeResolve.New<MainViewModel>();

        private readonly HashSet<string> _temporarilyDecrypted = new HashSet<string>(StringComparer.Ordinal);

        private bool _sortByContent;

        private bool _newestFirst = true;

        private string _selectedPath = string.Empty;

        public RecentFoldersViewModel(LogOnViewModel logOnViewModel)
        {
            LogOnViewModel = logOnViewModel;
            Resolve.SessionNotify.AddCommand(HandleSessionChangedAsync);
        }

        /// <summary>
        /// Raised when the list, its order or its pending state changes.
        /// </summary>
        public event Action? OnUpdateViewState;

        public LogOnViewModel LogOnViewModel { get; }

        /// <summary>
        /// True when the plan does not allow secured folders.
        /// </summary>
        public bool HasNoSubscription => !LogOnViewModel.UserHas(LicenseCapability.ProtectedFolders);

        /// <summary>
        /// True when a secured folder holds a file not yet encrypted (temporarily decrypted
        /// folders aside), as last refreshed.
        /// </summary>
        public bool AreFoldersPending { get; private set; }

        /// <summary>
        /// The secured folders, in the order they were added or by their path.
        /// </summary>
        public IEnumerable<SecuredFolder> RecentFoldersList
        {
            get
            {
                List<SecuredFolder> folders;
                lock (_lock)
                {
                    folders = _mainViewModel.WatchedFolders.Select(path => new SecuredFolder { Path = path, IsTemporarilyDecrypted = _temporarilyDecrypted.Contains(path) }).ToList();
                }
                IEnumerable<SecuredFolder> sorted = _sortByContent
                    ? folders.OrderBy(f => f.Path, StringComparer.OrdinalIgnoreCase)
                    : folders;
                return _newestFirst && !_sortByContent ? sorted.Reverse() : sorted;
            }
        }

        /// <summary>
        /// The subfolders of the secured folder whose files are left as they are.
        /// </summary>
        public IReadOnlyList<string> IgnoredFolders(string path)
        {
            return MainViewModel.IgnoredFolders(path);
        }

        public void SetIgnoredFolders(string path, IEnumerable<string> ignoredFolders)
        {
            MainViewModel.SetIgnoredFolders(path, ignoredFolders);
            RefreshPendingState(false);
        }

        /// <summary>
        /// Reads the pending state anew.
        /// </summary>
        public void Initialize()
        {
            RefreshPendingState(false);
        }

        /// <summary>
        /// Finds out whether files are pending; with encryptPending, encrypts them first.
        /// </summary>
        public void RefreshPendingState(bool encryptPending)
        {
            if (encryptPending)
            {
                EncryptPendingFiles(RecentFoldersList.Where(f => !f.IsTemporarilyDecrypted).Select(f => f.Path));
            }
            lock (_lock)
            {
                _temporarilyDecrypted.RemoveWhere(path => !PendingFiles(path).Any());
            }
            AreFoldersPending = RecentFoldersList.Where(f => !f.IsTemporarilyDecrypted).Any(f => PendingFiles(f.Path).Any());
            OnUpdateViewState?.Invoke();
        }

        /// <summary>
        /// Adds the dropped folders as secured folders and encrypts their files.
        /// </summary>
        public async Task EncryptDroppedFolders(IList<string> folders)
        {
            await AddFoldersAsync(folders.Where(Directory.Exists));
        }

        /// <summary>
        /// Has the user choose a folder and adds it as a secured folder.
        /// </summary>
        public async Task AddSecuredFolder(MouseEventArgs e)
        {
            FileSelectionEventArgs selection = new FileSelectionEventArgs(Array.Empty<string>())
            {
                FileSelectionType = FileSelectionType.ChooseFolder,
            };
            await TypeResolve.New<IDataItemSelection>().HandleSelection(selection);
            if (selection.Cancel || selection.SelectedFiles.Count == 0)
            {
                return;
            }
            await AddFoldersAsync(new[] { selection.SelectedFiles[0] });
        }

        /// <summary>
        /// "Date" sorts by the date added, "Content" by path.
        /// </summary>
        public void HandleSortChange(ChangeEventArgs e)
        {
            _sortByContent = string.Equals(e.Value?.ToString(), "Content", StringComparison.OrdinalIgnoreCase);
            OnUpdateViewState?.Invoke();
        }

        /// <summary>
        /// Sorts by the date added, turning the order round on each call.
        /// </summary>
        public void SortByDate(MouseEventArgs e)
        {
            _newestFirst = _sortByContent || !_newestFirst;
            _sortByContent = false;
            OnUpdateViewState?.Invoke();
        }

        public void HandleDoubleClick(MouseEventArgs e, string path)
        {
            OpenFolder(path);
        }

        /// <summary>
        /// Remembers the folder the context menu acts on.
        /// </summary>
        public void SecuredContextMenu(MouseEventArgs e, string path)
        {
            _selectedPath = path;
        }

        /// <summary>
        /// Does a context menu action on the folder last given to <see cref="SecuredContextMenu"/>.
        /// </summary>
        public async Task OnContextMenuAction(MouseEventArgs e, SecuredFolderContextMenu action)
        {
            string path = _selectedPath;
            switch (action)
            {
                case SecuredFolderContextMenu.AddSecuredFolder:
                    await AddSecuredFolder(e);
                    return;

                case SecuredFolderContextMenu.OpenFolder:
                case SecuredFolderContextMenu.OpenInExplorer:
                    OpenFolder(path);
                    return;

                case SecuredFolderContextMenu.Encrypt:
                    SetTemporarilyDecrypted(path, false);
                    await Task.Run(() => EncryptPendingFiles(new[] { path }));
                    break;

                case SecuredFolderContextMenu.DecryptTemporarily:
                    await Task.Run(() => DecryptFiles(path));
                    SetTemporarilyDecrypted(path, true);
                    break;

                case SecuredFolderContextMenu.Decrypt:
                case SecuredFolderContextMenu.DecryptPermenantly:
                    await Task.Run(() => DecryptFiles(path));
                    await RemoveFolderAsync(path);
                    break;

                case SecuredFolderContextMenu.Remove:
                case SecuredFolderContextMenu.RemoveFolder:
                    await RemoveFolderAsync(path);
                    break;

                case SecuredFolderContextMenu.ShareKeys:
                    await TypeResolve.New<ShareKeyViewModel>().InitializeAsync(new[] { path });
                    return;

                case SecuredFolderContextMenu.Settings:
                    TypeResolve.New<FolderSettingsViewModel>().Show(path);
                    return;

                default:
                    return;
            }
            await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.FolderChange, new[] { path }));
            RefreshPendingState(false);
        }

        private async Task AddFoldersAsync(IEnumerable<string> paths)
        {
            List<string> added = paths.Select(path => Path.TrimEndingDirectorySeparator(Path.GetFullPath(path))).Distinct(StringComparer.OrdinalIgnoreCase)
                .Where(path => !_mainViewModel.WatchedFolders.Contains(path, StringComparer.OrdinalIgnoreCase)).ToList();
            if (added.Count == 0)
            {
                return;
            }
            await _mainViewModel.AddWatchedFolders.ExecuteAsync(added);
            await Task.Run(() => EncryptPendingFiles(added));
            await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.FolderChange, added));
            RefreshPendingState(false);
        }

        private async Task HandleSessionChangedAsync(SessionNotification notification)
        {
            if (notification.NotificationType == SessionNotificationType.EncryptPendingFiles)
            {
                await Task.Run(() => RefreshPendingState(true));
            }
        }

        /// <summary>
        /// The files of the folder (and its subfolders, when folder operations include them) that are still to be encrypted.
        /// </summary>
        private IEnumerable<IDataStore> PendingFiles(string path)
        {
            if (!Directory.Exists(path))
            {
                return Enumerable.Empty<IDataStore>();
            }
            FileFilter filter = TypeResolve.New<FileFilter>();
            Func<string, bool> isIgnored = MainViewModel.IgnoredIn(path);
            return Directory.EnumerateFiles(path, "*", _mainViewModel.FolderSearchOption)
                .Where(file => !isIgnored(file))
                .Select(file => TypeResolve.New<IDataStore>(file))
                .Where(file => filter.IsEncryptable(file))
                .ToList();
        }

        /// <summary>
        /// Encrypts the pending files of the folders with the signed-in user's key, and tells the
        /// session which were encrypted. Without a signed-in user nothing is encrypted.
        /// </summary>
        private void EncryptPendingFiles(IEnumerable<string> paths)
        {
            LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            if (identity == LogOnIdentity.Empty)
            {
                return;
            }
            List<string> encrypted = new List<string>();
            foreach (IDataStore file in paths.SelectMany(PendingFiles))
            {
                FileOperationContext result = TypeResolve.New<FileOperation>().EncryptFile(file, identity);
                if (result.ErrorStatus == ErrorStatus.Success)
                {
                    encrypted.Add(result.FullName);
                }
            }
            if (encrypted.Count > 0)
            {
                Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.FolderChange, encrypted)).Wait();
            }
        }

        private void DecryptFiles(string path)
        {
            LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            if (identity == LogOnIdentity.Empty || !Directory.Exists(path))
            {
                return;
            }
            string extension = TypeResolve.New<IRuntimeEnvironment>().CyveZoExtension;
            foreach (string file in Directory.EnumerateFiles(path, "*" + extension, _mainViewModel.FolderSearchOption).ToList())
            {
                TypeResolve.New<FileOperation>().DecryptFile(TypeResolve.New<IDataStore>(file), identity);
            }
        }

        private static void OpenFolder(string path)
        {
            if (Directory.Exists(path))
            {
                TypeResolve.New<IBrowser>().OpenUri(new Uri(path));
            }
        }

        private void SetTemporarilyDecrypted(string path, bool isTemporarilyDecrypted)
        {
            lock (_lock)
            {
                if (isTemporarilyDecrypted)
                {
                    _temporarilyDecrypted.Add(path);
                }
                else
                {
                    _temporarilyDecrypted.Remove(path);
                }
            }
        }

        private Task RemoveFolderAsync(string path)
        {
            lock (_lock)
            {
                _temporarilyDecrypted.Remove(path);
            }
            return _mainViewModel.RemoveWatchedFolders.ExecuteAsync(new[] { path });
        }
    }
}
