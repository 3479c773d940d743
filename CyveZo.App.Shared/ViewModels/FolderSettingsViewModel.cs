using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.Utility.View;
using CyveZo.Content;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The settings of a secured folder, on the LogOnViewModel's FolderSettingsDialog: the
    /// subfolders whose files are left out of its encryption. Changes are kept until Apply; leaving
    /// the dialog (setting PageResult) closes it.
    /// </summary>
    public class FolderSettingsViewModel
    {
        private readonly RecentFoldersViewModel _recentFoldersViewModel;

        private List<string> _ignoredFolders = new List<string>();

        private DialogResult _pageResult;

        public FolderSettingsViewModel(LogOnViewModel logOnViewModel, RecentFoldersViewModel recentFoldersViewModel)
        {
            LogOnViewModel = logOnViewModel;
            _recentFoldersViewModel = recentFoldersViewModel;
        }

        public LogOnViewModel LogOnViewModel { get; }

        public IEnumerable<string> SelectedFilesOrFolders { get; private set; } = new List<string>();

        public IEnumerable<string> IgnoredFoldersList => _ignoredFolders;

        public string FoldersInput { get; set; } = string.Empty;

        public string ErrorMessage { get; private set; } = string.Empty;

        public bool HasFolderChanges { get; private set; }

        public DialogResult PageResult
        {
            get { return _pageResult; }
            set
            {
                _pageResult = value;
                if (value != DialogResult.None)
                {
                    LogOnViewModel.FolderSettingsDialog.Close();
                }
            }
        }

        /// <summary>
        /// Opens the dialog for the secured folder with its excluded subfolders.
        /// </summary>
        public void Show(string securedFolder)
        {
            SelectedFilesOrFolders = new List<string> { securedFolder };
            _ignoredFolders = _recentFoldersViewModel.IgnoredFolders(securedFolder).ToList();
            FoldersInput = string.Empty;
            ErrorMessage = string.Empty;
            HasFolderChanges = false;
            _pageResult = DialogResult.None;
            LogOnViewModel.FolderSettingsDialog.Show();
        }

        /// <summary>
        /// Has the user choose the folder to exclude; it is put in the path box.
        /// </summary>
        public async Task SelectIgnoreFolder(MouseEventArgs e)
        {
            FileSelectionEventArgs selection = new FileSelectionEventArgs(SelectedFilesOrFolders.ToArray())
            {
                FileSelectionType = FileSelectionType.ChooseFolder,
            };
            await TypeResolve.New<IDataItemSelection>().HandleSelection(selection);
            if (!selection.Cancel && selection.SelectedFiles.Count > 0)
            {
                FoldersInput = selection.SelectedFiles[0];
            }
        }

        /// <summary>
        /// Adds the path box's folder to the excluded ones: it must be an existing subfolder of the
        /// secured folder, not already excluded.
        /// </summary>
        public void AddIgnoredFolder()
        {
            ErrorMessage = string.Empty;
            string folder = FoldersInput.Trim().TrimEnd(Path.DirectorySeparatorChar);
            string securedFolder = SelectedFilesOrFolders.FirstOrDefault()?.TrimEnd(Path.DirectorySeparatorChar) ?? string.Empty;
            if (folder.Length == 0 || !Directory.Exists(folder) || !folder.StartsWith(securedFolder + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                ErrorMessage = Resource.InvalidSubFolder;
                return;
            }
            if (_ignoredFolders.Contains(folder, StringComparer.OrdinalIgnoreCase))
            {
                ErrorMessage = string.Format(Resource.SelectedSubFolderPathAlreadyExistText, folder);
                return;
            }
            _ignoredFolders.Add(folder);
            FoldersInput = string.Empty;
            HasFolderChanges = true;
        }

        public void RemoveFolder(string folder)
        {
            _ignoredFolders.RemoveAll(f => string.Equals(f, folder, StringComparison.OrdinalIgnoreCase));
            HasFolderChanges = true;
        }

        /// <summary>
        /// Keeps the excluded subfolders with the secured folder and closes the dialog.
        /// </summary>
        public void ApplyFolderSettings()
        {
            _recentFoldersViewModel.SetIgnoredFolders(SelectedFilesOrFolders.First(), _ignoredFolders);
            HasFolderChanges = false;
            PageResult = DialogResult.Ok;
        }
    }
}
