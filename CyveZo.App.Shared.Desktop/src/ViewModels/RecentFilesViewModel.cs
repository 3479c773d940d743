/*
 * Keeps the list of recent encrypted files in step with the session's active files. It rebuilds
 * the list whenever ActiveFilesChanged fires, and again after most context menu actions. The
 * selection is a set of paths, matched without regard to case, that lives apart from the items.
 * Refresh copies it into each item's IsChecked, then drops any paths that are no longer listed.
 * Sorting is kept as a key number plus a direction. RunAsync hands the file commands a fresh
 * FileOperationViewModel and skips empty requests. OnUpdateViewState tells the view to redraw
 * after each change.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.Session;
using CyveZo.Core.UI.ViewModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.ViewModels
{
    /// <summary>
    /// The recent files of the home screen: the encrypted files on the session's recent list,
    /// with their size, algorithm, time and the users they are shared with; the checked ones (or
    /// the one right-clicked) are what the context menu acts on. File actions run off the page's
    /// thread, so their questions can be shown meanwhile.
    /// </summary>
    public class RecentFilesViewModel
    {
        private readonly LogOnViewModel _logOnViewModel;

        /// <summary>
        /// Holds the full paths of checked files and outlives each rebuild of RecentFilesList.
        /// Because it ignores case, "C:\A.axx" and "c:\a.axx" count as one entry.
        /// </summary>
        private readonly HashSet<string> _selected = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Starts as 2, which sorts by time; together with _descending this puts the newest file
        /// first.
        /// </summary>
        private int _sortOrder = 2;

        private bool _descending = true;

        public RecentFilesViewModel(LogOnViewModel logOnViewModel)
        {
            _logOnViewModel = logOnViewModel;
            // Every change to the session's active files rebuilds the list, so a command's result
            // shows up without an explicit refresh.
            Resolve.FileSystemState.ActiveFilesChanged += (sender, e) => Refresh();
        }

        public event Action? OnUpdateViewState;

        public List<RecentFileItem> RecentFilesList { get; private set; } = new List<RecentFileItem>();

        public IEnumerable<string> SelectedFiles => _selected;

        /// <summary>
        /// False on an empty list, so the header checkbox is never shown checked with nothing in
        /// it.
        /// </summary>
        public bool SelectAllChecked => RecentFilesList.Count > 0 && RecentFilesList.All(file => file.IsChecked);

        public bool HasNoSubscription => !_logOnViewModel.UserHas(LicenseCapability.KeySharing);

        public bool IsHideRecentFiles => Resolve.UserSettings.HideRecentFiles;

        public void OnInitialized()
        {
            Refresh();
        }

        /// <summary>
        /// Reads the list anew from the session's recent files; checked files stay checked.
        /// </summary>
        public void Refresh()
        {
            // The user's own address is read once and used to leave the user out of each file's
            // SharedWith list.
            string me = _logOnViewModel.Identity.UserEmail.Address;
            List<RecentFileItem> files = new List<RecentFileItem>();
            foreach (ActiveFile activeFile in Resolve.FileSystemState.ActiveFiles)
            {
                FileInfo info = new FileInfo(activeFile.EncryptedFileInfo.FullName);
                // Active files whose encrypted file is gone from disk are left out of the list.
                if (!info.Exists)
                {
                    continue;
                }
                files.Add(new RecentFileItem
                {
                    FilePath = info.FullName,
                    FileName = info.Name,
                    Length = info.Length,
                    FileSize = FormatSize(info.Length),
                    Algorithm = Algorithm(activeFile),
                    LastModified = info.LastWriteTime,
                    LastModifiedDate = info.LastWriteTime.ToString("g", CultureInfo.CurrentCulture),
                    IconClass = UIHelperUtility.GetIcon(info.FullName),
                    IsChecked = _selected.Contains(info.FullName),
                    SharedWith = SharedWith(info.FullName).Where(email => !string.Equals(email, me, StringComparison.OrdinalIgnoreCase)).ToList(),
                });
            }
            // Drops selected paths that are no longer listed, so context menu actions only touch
            // files that are shown.
            _selected.IntersectWith(files.Select(file => file.FilePath));
            RecentFilesList = Sorted(files);
            OnUpdateViewState?.Invoke();
        }

        /// <summary>
        /// 0 sorts by name, 1 by size, 5 by algorithm, 2 by time; the same order again turns it
        /// round.
        /// </summary>
        public void SetSortOrder(int sortOrder)
        {
            // Picking the current key again flips the direction; a new key starts ascending. For
            // example, from the default (2, descending), calling 2 switches to oldest first, and
            // then calling 0 sorts by name from A to Z.
            _descending = sortOrder == _sortOrder ? !_descending : false;
            _sortOrder = sortOrder;
            RecentFilesList = Sorted(RecentFilesList);
            OnUpdateViewState?.Invoke();
        }

        public void SelectAllFiles(ChangeEventArgs e)
        {
            // Uses the checkbox's bool value when the event carries one; otherwise it inverts the
            // current all-checked state.
            bool check = e.Value is bool value ? value : !SelectAllChecked;
            // The set is cleared first, so unchecking all leaves it empty and checking all holds
            // exactly the listed paths.
            _selected.Clear();
            foreach (RecentFileItem file in RecentFilesList)
            {
                file.IsChecked = check;
                if (check)
                {
                    _selected.Add(file.FilePath);
                }
            }
            OnUpdateViewState?.Invoke();
        }

        public void HandleFileClick(bool isChecked, string filePath)
        {
            // Items are matched on the exact path, while the set ignores case.
            foreach (RecentFileItem file in RecentFilesList.Where(file => file.FilePath == filePath))
            {
                file.IsChecked = isChecked;
            }
            if (isChecked)
            {
                _selected.Add(filePath);
            }
            else
            {
                _selected.Remove(filePath);
            }
            OnUpdateViewState?.Invoke();
        }

        /// <summary>
        /// A right click makes the file what the context menu acts on, unless it is checked with
        /// others; a double click opens it.
        /// </summary>
        public async Task OpenSecuredMouseDoubleClick(MouseEventArgs e, string filePath)
        {
            // Button 2 is the secondary button. A right click on an unchecked file makes it the
            // only selection; a right click on a checked file keeps the whole selection.
            if (e.Button == 2)
            {
                if (!_selected.Contains(filePath))
                {
                    _selected.Clear();
                    _selected.Add(filePath);
                }
                OnUpdateViewState?.Invoke();
                return;
            }
            // Any other button opens the file.
            await RunAsync(fileOperation => fileOperation.OpenFiles, new[] { filePath });
        }

        public async Task OnContextMenuAction(MouseEventArgs e, SecuredFilesContextMenu action)
        {
            // The selection is copied first, because commands can fire ActiveFilesChanged and
            // Refresh changes the set while the command runs.
            string[] files = _selected.ToArray();
            switch (action)
            {
                case SecuredFilesContextMenu.Open:
                    await RunAsync(fileOperation => fileOperation.OpenFiles, files);
                    break;

                case SecuredFilesContextMenu.RemoveFromList:
                    await TypeResolve.New<MainViewModel>().RemoveRecentFiles.ExecuteAsync(files);
                    break;

                case SecuredFilesContextMenu.DecryptAndRemoveFromList:
                    await RunAsync(fileOperation => fileOperation.DecryptFiles, files);
                    // The files are decrypted before they come off the list, and the remove
                    // command gets the same paths.
                    await TypeResolve.New<MainViewModel>().RemoveRecentFiles.ExecuteAsync(files);
                    break;

                case SecuredFilesContextMenu.ShareKeys:
                    await TypeResolve.New<ShareKeyViewModel>().InitializeAsync(files);
                    // Sharing keys and showing the folder return without a rebuild, since they
                    // don't change the list themselves.
                    return;

                case SecuredFilesContextMenu.ShowInFolder:
                    await RunAsync(fileOperation => fileOperation.ShowInFolder, files);
                    return;

                case SecuredFilesContextMenu.RestoreAnonymousNames:
                    await RunAsync(fileOperation => fileOperation.RestoreRandomRenameFiles, files);
                    break;

                case SecuredFilesContextMenu.ClearRecentFiles:
                    // Clears every listed file, not just the selected ones.
                    await TypeResolve.New<MainViewModel>().RemoveRecentFiles.ExecuteAsync(RecentFilesList.Select(file => file.FilePath).ToArray());
                    break;
            }
            // Any action not matched above does nothing except rebuild the list.
            Refresh();
        }

        public void UpgradePopup()
        {
            _logOnViewModel.UpgradeDialog.Show();
        }

        /// <summary>
        /// Encrypts the files dropped on the list (folders are left out).
        /// </summary>
        public async Task EncryptDroppedFiles(IList<string> files)
        {
            // File.Exists is false for folders and for paths that are gone, so both are dropped
            // before encryption.
            await RunAsync(fileOperation => fileOperation.EncryptFiles, files.Where(File.Exists).ToArray());
        }

        private static async Task RunAsync(Func<FileOperationViewModel, IAsyncAction> action, string[] files)
        {
            // An empty request returns before any FileOperationViewModel is made.
            if (files.Length == 0)
            {
                return;
            }
            // Each run gets a new FileOperationViewModel, and Task.Run keeps the command off the
            // caller's thread.
            await Task.Run(() => action(TypeResolve.New<FileOperationViewModel>()).ExecuteAsync(files));
        }

        private List<RecentFileItem> Sorted(IEnumerable<RecentFileItem> files)
        {
            // The keys are boxed as object; each key holds one type (string, long or DateTime), so
            // the default comparer can order them. Any number other than 0, 1 or 5 sorts by time.
            Func<RecentFileItem, object> key = _sortOrder switch
            {
                0 => file => file.FileName,
                1 => file => file.Length,
                5 => file => file.Algorithm,
                _ => file => file.LastModified,
            };
            return (_descending ? files.OrderByDescending(key) : files.OrderBy(key)).ToList();
        }

        private static string Algorithm(ActiveFile activeFile)
        {
            try
            {
                // An unknown crypto id makes Create throw ArgumentException; the catch below then
                // shows the name of CyveZoFile.CryptoId instead.
                return CryptoFactory.Create(activeFile.Properties.CryptoId).Name;
            }
            catch (ArgumentException)
            {
                return CryptoFactory.Create(CyveZoFile.CryptoId).Name;
            }
        }

        private static IEnumerable<string> SharedWith(string fullName)
        {
            try
            {
                using (Stream stream = File.OpenRead(fullName))
                {
                    // ToList runs inside the using block, so the recipients are read before the
                    // stream is closed.
                    return TypeResolve.New<CyveZoFile>().ReadHeader(stream).Recipients.Select(recipient => recipient.Email).ToList();
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is FileOperationException)
            {
                return Enumerable.Empty<string>();
            }
        }

        private static string FormatSize(long length)
        {
            string[] units = { "B", "KB", "MB", "GB" };
            double size = length;
            int unit = 0;
            // The value is divided by 1024 until it drops under 1024 or reaches GB. For example,
            // 1536 becomes "1.5 KB", 500 stays "500 B", and larger sizes remain in GB.
            while (size >= 1024 && unit < units.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            // Bytes are shown with no decimal, the other units with one, in the current culture's
            // number format.
            return size.ToString(unit == 0 ? "0" : "0.0", CultureInfo.CurrentCulture) + " " + units[unit];
        }
    }
}
