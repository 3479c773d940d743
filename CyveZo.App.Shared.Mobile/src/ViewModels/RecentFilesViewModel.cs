/*
 * Mirrors the main view model's recent files as a collection of FileDetails items that the UI can
 * display and filter. The constructor reads the hide setting, gets the main view model through the
 * logon view model, fills the list and then subscribes to changes. Each change from the main view
 * model replaces the whole list. Filtering rebuilds the list from the main view model's files each
 * time, so results never narrow an earlier filter, and an empty query restores the full list.
 */
using Microsoft.AspNetCore.Components;

using CyveZo.Abstractions;
using CyveZo.App.Shared.Helpers;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Resource = CyveZo.Content.Resource;

namespace CyveZo.App.Shared.Mobile.ViewModels
{
    public class RecentFilesViewModel : ViewModelBase
    {
        MainViewModel _mainViewModel;
        public RecentFilesViewModel()
        {
            IsHideRecentFiles = TypeResolve.New<UserSettings>().HideRecentFiles;
            _mainViewModel = AxCServiceProviderExtension.LogOnViewModel.MainViewModel;
            // The initial fill happens before the subscription, so the list is populated even if
            // no change event ever fires.
            InitializeViewModel();
            OnInitialized();
        }

        public void OnInitialized()
        {
            // Each update swaps in the full file set, which drops any search filter that is
            // currently applied.
            _mainViewModel.BindPropertyChanged<IEnumerable<ActiveFile>>(nameof(_mainViewModel.RecentFiles), files =>
            {
                UpdateRecentFiles(files);
            });
        }

        public void InitializeViewModel()
        {
            // If RecentFiles is null, the list starts empty rather than null.
            RecentFilesList = new ObservableCollection<FileDetails>(_mainViewModel.RecentFiles?.Select(a => new FileDetails(a)) ?? Enumerable.Empty<FileDetails>());
            SelectedFiles = [];
        }

        private void UpdateRecentFiles(IEnumerable<ActiveFile> files)
        {
            try
            {
                RecentFilesList = new ObservableCollection<FileDetails>(files.Select(a => new FileDetails(a)));
                UpdateViewState();
            }
            catch (Exception e)
            {
                // The popup is started without being awaited, so this method returns before the
                // popup closes.
                TypeResolve.New<IPopup>().ShowAsync(PopupButtons.OK, Resource.MessageErrorTitle, e.Message);
            }
        }

        public void FilterFiles(ChangeEventArgs e)
        {
            // Both the query and the file names are lowercased, so "Rep" matches
            // "monthly_report.pdf".
            string searchQuery = e.Value?.ToString()?.ToLower() ?? string.Empty;
            if (string.IsNullOrEmpty(searchQuery))
            {
                RecentFilesList = new ObservableCollection<FileDetails>(_mainViewModel.RecentFiles?.Select(a => new FileDetails(a)) ?? Enumerable.Empty<FileDetails>());
                UpdateViewState();
                return;
            }

            // The search works from the full source instead of the current list, so widening a
            // query brings back files that a narrower query had hidden.
            var allRecentFiles = _mainViewModel.RecentFiles?.Select(a => new FileDetails(a)) ?? Enumerable.Empty<FileDetails>();
            var recentFilesSearchList = allRecentFiles.Where(file => file.FileName.ToLower().Contains(searchQuery)).ToList();

            RecentFilesList = new ObservableCollection<FileDetails>(recentFilesSearchList);
            UpdateViewState();
        }

        public bool MultiSelectEnabled { get; set; }

        public ObservableCollection<FileDetails> SelectedFiles
        {
            get { return GetProperty<ObservableCollection<FileDetails>>(nameof(SelectedFiles)); }
            set { SetProperty(nameof(SelectedFiles), value); }
        }

        public ObservableCollection<FileDetails> RecentFilesList
        {
            get { return GetProperty<ObservableCollection<FileDetails>>(nameof(RecentFilesList)); }
            set { SetProperty(nameof(RecentFilesList), value); }
        }
        /// <summary>
        /// This value is read only in the constructor, so later changes to the setting are not
        /// picked up here.
        /// </summary>
        public bool IsHideRecentFiles { get; set; }
    }
}
