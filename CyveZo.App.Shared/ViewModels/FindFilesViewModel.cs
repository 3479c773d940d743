using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Utility.View;
using CyveZo.Core;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// Finds the user's encrypted files: those on the recent files list and those in the secured
    /// folders. The list is filtered by a search text on the path, ignoring case, and a file's
    /// actions (open, decrypt, show in folder, anonymous rename and back, remove from the list) run
    /// through the file operations.
    /// </summary>
    public class FindFilesViewModel
    {
        private readonly LogOnViewModel _logOnViewModel;

        private readonly RecentFoldersViewModel _recentFoldersViewModel;

        private List<FoundFile> _securedFiles = new List<FoundFile>();

        private string _searchText = string.Empty;

        public FindFilesViewModel(LogOnViewModel logOnViewModel, RecentFoldersViewModel recentFoldersViewModel)
        {
            _logOnViewModel = logOnViewModel;
            _recentFoldersViewModel = recentFoldersViewModel;
        }

        public event Action? OnUpdateViewState;

        public bool HasFindFilesCapability => _logOnViewModel.UserHas(LicenseCapability.FileSearch);

        public IReadOnlyList<FoundFile> FindFilesList { get; private set; } = new List<FoundFile>();

        public int FindFilesCount => FindFilesList.Count;

        public string? SelectedFile { get; set; }

        public string SelectedFilePath { get; set; } = string.Empty;

        /// <summary>
        /// Reads the encrypted files anew and applies the last search text.
        /// </summary>
        public void LoadSecuredFilesList()
        {
            string extension = TypeResolve.New<IRuntimeEnvironment>().CyveZoExtension;
            IEnumerable<string> recent = Resolve.FileSystemState.ActiveFiles.Select(file => file.EncryptedFileInfo.FullName);
            IEnumerable<string> inFolders = _recentFoldersViewModel.RecentFoldersList
                .Where(folder => Directory.Exists(folder.Path))
                .SelectMany(folder => Directory.EnumerateFiles(folder.Path, "*" + extension, SearchOption.AllDirectories));
            _securedFiles = recent.Concat(inFolders)
                .Where(File.Exists)
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .OrderBy(path => path, StringComparer.OrdinalIgnoreCase)
                .Select(path => new FoundFile { FilePath = path })
                .ToList();
            FilterSecuredFiles(_searchText);
        }

        /// <summary>
        /// Keeps the files whose path holds the text, ignoring case; an empty text keeps all.
        /// </summary>
        public void FilterSecuredFiles(string searchText)
        {
            _searchText = searchText ?? string.Empty;
            FindFilesList = string.IsNullOrWhiteSpace(_searchText)
                ? _securedFiles.ToList()
                : _securedFiles.Where(file => file.FilePath.Contains(_searchText, StringComparison.OrdinalIgnoreCase)).ToList();
            OnUpdateViewState?.Invoke();
        }

        /// <summary>
        /// Does the action on the file; the list is read anew afterwards, as the file may have been
        /// renamed, decrypted or removed.
        /// </summary>
        public async Task HandleActionAsync(string action, string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }
            FileOperationViewModel fileOperation = TypeResolve.New<FileOperationViewModel>();
            string[] files = new[] { filePath };
            switch (action)
            {
                case "Open":
                    await fileOperation.OpenFiles.ExecuteAsync(files);
                    break;

                case "Decrypt":
                    await fileOperation.DecryptFiles.ExecuteAsync(files);
                    break;

                case "Reveal":
                    await fileOperation.ShowInFolder.ExecuteAsync(files);
                    break;

                case "RenameAnonymously":
                    await fileOperation.RandomRenameFiles.ExecuteAsync(files);
                    break;

                case "RenameOriginal":
                    await fileOperation.RestoreRandomRenameFiles.ExecuteAsync(files);
                    break;

                case "Delete":
                    await TypeResolve.New<MainViewModel>().RemoveRecentFiles.ExecuteAsync(files);
                    _securedFiles.RemoveAll(file => string.Equals(file.FilePath, filePath, StringComparison.OrdinalIgnoreCase));
                    FilterSecuredFiles(_searchText);
                    return;

                default:
                    return;
            }
            LoadSecuredFilesList();
        }
    }
}
