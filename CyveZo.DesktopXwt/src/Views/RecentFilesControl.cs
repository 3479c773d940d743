/*
 * Shows up to 1000 of the main view model's recent files in a sortable list, one row per file with
 * a status icon, the decrypted name, the last activity time, the encrypted path and the algorithm
 * name. Each change to RecentFiles or License reloads the rows: the row values are built on a
 * background task and then written into the ListStore, and _displayedData keeps the files in row
 * order so that selected row indices can be turned back into encrypted paths in
 * SelectedRecentFiles. The context menu, row activation and the Return key run view model commands
 * on that selection. Choosing a sort column saves it to Preferences and gives the view model a
 * matching comparer. Dragging over the list passes the dragged paths to the view model, whose
 * DroppableAsRecent and DroppableAsWatchedFolder flags decide whether a drop is accepted and what
 * it does.
 */
using CyveZo.Api;
using CyveZo.Abstractions;
using CyveZo.Core.IO;
using CyveZo.Core.Session;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.Content.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xwt;
using Xwt.Drawing;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.Core.Runtime;
using static CyveZo.Core.Resolve;

namespace CyveZo.DesktopXwt.Views
{
    /// <summary>
    /// A vertical box that holds only the sortable list view, filled from the view models taken
    /// from the RootViewModel it is given.
    /// </summary>
    public class RecentFilesControl : VBox
    {
        private MainViewModel _mainViewModel;
        private FileOperationViewModel _fileOperationViewModel;
        private AccountStatusViewModel _accountStatusViewModel;
        private RootViewModel _rootViewModel;

        private Image _sharedFileIcon;
        private Image _cleanupFileIcon;
        private Image _emptyIcon;

        /// <summary>
        /// One field per ListStore column; the status icon and the title share the first visible
        /// column.
        /// </summary>
        private DataField<string> _titleField = new DataField<string>();
        private DataField<Image> _statusIconField = new DataField<Image>();
        private DataField<string> _lastAccessDateField = new DataField<string>();
        private DataField<string> _filePathField = new DataField<string>();
        private DataField<string> _algorithmField = new DataField<string>();
        private ListStore _dataSource;
        private SortableListView _listView;
        private Menu _itemContextMenu = new Menu();
        /// <summary>
        /// Caps the rows written by UpdateData; files past this count are left out of the list.
        /// </summary>
        private const int MAX_ITEMS = 1000;
        /// <summary>
        /// Holds the files in the same order as the rows written by the last update that finished,
        /// so row index i maps to _displayedData[i].
        /// </summary>
        private List<ActiveFile> _displayedData = new List<ActiveFile>();

        private const string ListViewName = "RecentFilesListView";

        /// <summary>
        /// Raised by each UpdateData call; an update whose captured value no longer matches after
        /// its await drops its results.
        /// </summary>
        private int dataReloadingToken;
        /// <summary>
        /// The URIs seen by the last DragOver, so the view model is only updated when the dragged
        /// set changes.
        /// </summary>
        private Uri[] _previouslyDraggedFiles = new Uri[0];

        public RecentFilesControl(RootViewModel viewModel)
        {
            // The view models must be set first, because Initialize binds to _mainViewModel and
            // the menu handlers read the others.
            InitializeViewModels(viewModel);
            Initialize();
        }

        private void InitializeViewModels(RootViewModel viewModel)
        {
            _rootViewModel = viewModel;
            _mainViewModel = viewModel.MainViewModel;
            _accountStatusViewModel = viewModel.AccountStatusViewModel;
            _fileOperationViewModel = viewModel.FileOperationViewModel;
        }

        private void Initialize()
        {
            // The icons are loaded before any binding can start UpdateData, since PrepareDataAsync
            // reads these fields.
            _cleanupFileIcon = ResourceProvider.GetImage("CleanupIcon.png");
            _sharedFileIcon = ResourceProvider.GetImage("SharedIcon.png");
            _emptyIcon = ResourceProvider.GetImage("EmptyIcon.png");

            // The field order here sets the ListStore's column order; rows are filled by field,
            // not by position.
            _dataSource = new ListStore(_statusIconField, _titleField, _lastAccessDateField, _filePathField, _algorithmField);

            _listView = new SortableListView()
            {
                DataSource = _dataSource,
                SelectionMode = SelectionMode.Single
            };
            _listView.SortOrderChanged += ChangeSorting;

            // Columns are built before the bindings, so the saved sort column index from
            // Preferences can be looked up in them.
            CreateListViewColumns();

            PackStart(_listView, true);
            // Any change to RecentFiles reloads the list; a License change reloads it from the
            // current RecentFiles.
            _mainViewModel.BindPropertyChanged(nameof(_mainViewModel.RecentFiles), async (IEnumerable<ActiveFile> files) => await UpdateData(files));
            _mainViewModel.BindPropertyChanged(nameof(_mainViewModel.License), async (LicenseCapabilities license) => await UpdateData(_mainViewModel.RecentFiles));
            _listView.SelectionChanged += OnSelectionChanged;
            // A double click or the Return key opens whatever is selected.
            _listView.RowActivated += (sender, e) => OnRowsActivated();
            _listView.KeyPressed += (sender, e) =>
            {
                if (e.Key == Key.Return)
                {
                    OnRowsActivated();
                }
            };
            // Accepts only URI data; OnListViewDragOver decides per drag whether a drop is
            // allowed.
            _listView.RegisterAsDragTarget();
            _listView.SetDragDropTarget(TransferDataType.Uri);
            _listView.DragDrop += OnListViewDragDrop;
            _listView.DragOver += OnListViewDragOver;

            InitializeContextMenu();
        }

        private void ChangeSorting(object sender, EventArgs args)
        {
            // When the list reports no sorted column, the sort preferences and the comparer are
            // left as they are.
            if (_listView.SortedColumn == null)
            {
                return;
            }

            // The column's position gives the comparer index, which matches the column order built
            // in CreateListViewColumns.
            var column = _listView.Columns.IndexOf(_listView.SortedColumn.Column);
            // Any direction other than Ascending, Descending included, counts as a reverse sort.
            var reverseSort = _listView.SortedColumn.SortDirection != ColumnSortDirection.Ascending;
            SetSortOrder(column, reverseSort);
        }

        private void SetSortOrder(int column, bool reverseSort)
        {
            var comparer = GetComparer(column, reverseSort);
            if (comparer == null)
            {
                return;
            }
            // Saved before the comparer is set, so the next CreateListViewColumns shows the same
            // sort indicator.
            Preferences.RecentFilesAscending = !reverseSort;
            Preferences.RecentFilesSortColumn = column;
            _mainViewModel.RecentFilesComparer = comparer;
        }

        /// <summary>
        /// Maps a column index to a comparer: 0 decrypted name, 1 date, 2 encrypted name, 3
        /// algorithm name. For example, column 1 with reverseSort true gives DateComparer with
        /// ReverseSort true; any other index throws.
        /// </summary>
        private static ActiveFileComparer GetComparer(int column, bool reverseSort)
        {
            ActiveFileComparer comparer;
            switch (column)
            {
                case 0:
                    comparer = ActiveFileComparer.DecryptedNameComparer;
                    break;
                case 1:
                    comparer = ActiveFileComparer.DateComparer;
                    break;
                case 2:
                    comparer = ActiveFileComparer.EncryptedNameComparer;
                    break;
                case 3:
                    comparer = ActiveFileComparer.CryptoNameComparer;
                    break;
                default:
                    throw new ArgumentException(nameof(column));
            }
            comparer.ReverseSort = reverseSort;
            return comparer;
        }

        private void CreateListViewColumns()
        {
            // The resize handler is taken off while the columns are rebuilt and the saved widths
            // are restored, so those changes are not saved back; it is put back at the end.
            _listView.ColumnResized -= OnColumnResized;
            _listView.Columns.Clear();

            AddListViewColumn(() => Resources.DecryptedFileColumnHeaderText, width: 159,
                fields: new IDataField[] { _statusIconField, _titleField });
            AddListViewColumn(() => Resources.LastAccessTimeColumnHeaderText, width: 169,
                fields: new IDataField[] { _lastAccessDateField });
            AddListViewColumn(() => Resources.EncryptedPathColumnHeaderText, width: 180,
                fields: new IDataField[] { _filePathField });
            // A null width leaves the last column at its default width.
            AddListViewColumn(() => Resources.CryptoNameText, width: null,
                fields: new IDataField[] { _algorithmField });

            SortedColumn sortedColumn = null;
            // A negative value means no sort was saved. Otherwise it is used directly as a column
            // index; for example, 1 with RecentFilesAscending false marks the date column as
            // descending.
            if (Preferences.RecentFilesSortColumn >= 0)
            {
                var column = _listView.Columns[Preferences.RecentFilesSortColumn];
                ColumnSortDirection direction = ColumnSortDirection.Descending;
                if (Preferences.RecentFilesAscending)
                {
                    direction = ColumnSortDirection.Ascending;
                }
                sortedColumn = new SortedColumn(column, direction);
            }

            _listView.SortedColumn = sortedColumn;

            // Saved column layout is applied after the sort indicator is set and is stored under
            // ListViewName.
            UIPreferencesManager.RestorePreferences(_listView, ListViewName);
            _listView.ColumnResized += OnColumnResized;
        }

        private void OnColumnResized(object sender, EventArgs args)
        {
            UIPreferencesManager.SavePreferences(_listView, ListViewName);
        }

        private void AddListViewColumn(Func<string> titleEvaluationFunc, double? width, params IDataField[] fields)
        {
            var col = new ExtendedListViewColumn();
            if (width != null)
            {
                col.ColumnWidth = width.Value;
            }
            col.CanResize = true;
            col.SortIndicatorVisible = true;
            // The header text comes from the given function through BindLocalizedProperty rather
            // than from a fixed string.
            col.BindLocalizedProperty(c => c.Title = titleEvaluationFunc());

            foreach (var f in fields)
            {
                col.Views.Add(CellView.GetDefaultCellView(f));
                // A zero-width cell 22 high follows the title cell, so rows in the first column
                // get that height without the column taking more width.
                if (f == _titleField)
                {
                    col.Views.Add(new PlaceholderCell { Size = new Size { Height = 22, Width = 0 } });
                }
            }
            _listView.Columns.Add(col);
        }

        private void InitializeContextMenu()
        {
            var openMenuItem = new MenuItem();
            openMenuItem.BindLocalizedProperty(m => m.Label = Resources.RecentFilesOpenToolStripMenuItemText);
            // The open, remove, decrypt, share, show-in-folder and rename items all act on
            // SelectedRecentFiles, the encrypted paths of the selected rows.
            openMenuItem.Clicked += async (s, e) => await _fileOperationViewModel.OpenFiles.ExecuteAsync(_mainViewModel.SelectedRecentFiles);

            var removeItem = new MenuItem();
            removeItem.BindLocalizedProperty(m => m.Label = Resources.RemoveRecentFileToolStripMenuItemText);
            removeItem.Clicked += async (s, e) => await _mainViewModel.RemoveRecentFiles.ExecuteAsync(_mainViewModel.SelectedRecentFiles);

            var decryptAndRemoveItem = new MenuItem();
            decryptAndRemoveItem.BindLocalizedProperty(m => m.Label = Resources.DecryptAndRemoveFromListToolStripMenuItemText);
            decryptAndRemoveItem.Clicked += async (sender, e) => await _fileOperationViewModel.DecryptFiles.ExecuteAsync(_mainViewModel.SelectedRecentFiles);

            var shareKeysMenuItem = new MenuItem();
            shareKeysMenuItem.BindLocalizedProperty(m => m.Label = Resources.ShareKeysToolStripMenuItemText);
            shareKeysMenuItem.Clicked += async (s, e) => await ShareKeys(_mainViewModel.SelectedRecentFiles);

            var showInFolderMenuItem = new MenuItem();
            showInFolderMenuItem.BindLocalizedProperty(m => m.Label = Resources.ShowInFolderText);
            showInFolderMenuItem.Clicked += async (s, e) => await _fileOperationViewModel.ShowInFolder.ExecuteAsync(_mainViewModel.SelectedRecentFiles);

            var renameToOriginalMenuItem = new MenuItem();
            renameToOriginalMenuItem.BindLocalizedProperty(m => m.Label = Resources.RestoreAnonymousNamesMenuText);
            // Restoring the original names goes through the premium check for RandomizeFileNames
            // before the rename command runs.
            renameToOriginalMenuItem.Clicked += async (s, e) => await _accountStatusViewModel.ExecuteWithPremiumCheck(
                LicenseCapability.RandomizeFileNames,
                _fileOperationViewModel.RestoreRandomRenameFiles,
                _mainViewModel.SelectedRecentFiles);

            var clearRecentFilesMenuItem = new MenuItem();
            clearRecentFilesMenuItem.BindLocalizedProperty(m => m.Label = Resources.ClearRecentFilesToolStripMenuItemText);
            // Clearing acts on the encrypted paths of every recent file, not only the selected
            // ones.
            clearRecentFilesMenuItem.Clicked += async (s, e) => await _mainViewModel.RemoveRecentFiles.ExecuteAsync(
                _mainViewModel.RecentFiles.Select(files => files.EncryptedFileInfo.FullName));

            _itemContextMenu = new Menu
            {
                Items = { openMenuItem, removeItem, decryptAndRemoveItem, shareKeysMenuItem,
                          showInFolderMenuItem, renameToOriginalMenuItem, clearRecentFilesMenuItem }
            };

            _listView.ButtonPressed += async (s, e) =>
            {
                // A negative row index means the pointer is not over a row.
                var rowAtPosition = _listView.GetRowAtPosition(new Point(e.X, e.Y));

                if (e.Button != PointerButton.Right || rowAtPosition < 0)
                {
                    return;
                }

                // The row under the pointer is selected before the menu opens, so the menu acts on
                // that row.
                _listView.SelectRow(rowAtPosition);

                // If any selected file is still decrypted, every item except open and
                // show-in-folder is disabled.
                var anySelectedPendingDecrypted = _mainViewModel.SelectedActiveFiles().Any(af => af.IsDecrypted);
                // Sharability is checked over a data store made from each selected path.
                var anyIsSharable = await _mainViewModel.CanShareAsync(_mainViewModel.SelectedRecentFiles.Select(srf => TypeResolve.New<IDataStore>(srf)));
                removeItem.Sensitive = !anySelectedPendingDecrypted;
                decryptAndRemoveItem.Sensitive = !anySelectedPendingDecrypted;
                shareKeysMenuItem.Sensitive = anyIsSharable && !anySelectedPendingDecrypted;
                // Restoring names also needs random renaming to be enabled and at least one
                // selected file to be sharable.
                renameToOriginalMenuItem.Sensitive = _mainViewModel.RandomRenameEnabled && !anySelectedPendingDecrypted && anyIsSharable;
                clearRecentFilesMenuItem.Sensitive = !anySelectedPendingDecrypted;

                _itemContextMenu.Popup(_listView, e.X, e.Y);
            };
        }

        private void OnSelectionChanged(object sender, EventArgs e)
        {
            // Selected row indices are turned into encrypted paths through _displayedData, which
            // matches the current rows.
            _mainViewModel.SelectedRecentFiles = _listView.SelectedRows.Select(i => _displayedData[i].EncryptedFileInfo.FullName).ToArray();
        }

        private async Task UpdateData(IEnumerable<ActiveFile> data)
        {
            _listView.UnselectAll();

            // Only the first MAX_ITEMS files are kept; the sequence is read again by
            // PrepareDataAsync and when _displayedData is rebuilt.
            data = data.Take(MAX_ITEMS);

            ++dataReloadingToken;
            // If another update starts while this one awaits, the token has moved on and this
            // update returns without touching the rows.
            var operationToken = dataReloadingToken;

            var preparedData = await PrepareDataAsync(data);

            if (operationToken != dataReloadingToken)
            {
                return;
            }

            var oldSize = _dataSource.RowCount;

            // Existing rows are overwritten in place and a row is added only when i reaches the
            // row count. For example, with 2 old rows and 4 files, rows 0 and 1 are overwritten
            // and rows 2 and 3 are added.
            var i = 0;
            foreach (var item in preparedData)
            {
                if (i == _dataSource.RowCount)
                {
                    _dataSource.AddRow();
                }
                _dataSource.SetValue(i, _titleField, item.FileName);
                _dataSource.SetValue(i, _statusIconField, item.StatusIcon);
                _dataSource.SetValue(i, _lastAccessDateField, item.LastActivityDate);
                _dataSource.SetValue(i, _filePathField, item.Path);
                _dataSource.SetValue(i, _algorithmField, item.EncryptionAlgorithmName);
                i++;
            }

            // The test runs before the decrement, so surplus rows go from the end. For example,
            // with oldSize 5 and i 3, rows 4 and then 3 are removed.
            while (oldSize-- > i)
            {
                _dataSource.RemoveRow(oldSize);
            }

            // Set only after the rows are written, and only by an update that was not replaced by
            // a newer one.
            _displayedData = data.ToList();
        }

        /// <summary>
        /// Plain row values, built off the UI thread and then copied into the ListStore.
        /// </summary>
        private class RecentFileDataItem
        {
            public string FileName { get; set; }

            public Image StatusIcon { get; set; }

            public string LastActivityDate { get; set; }

            public string Path { get; set; }

            public string EncryptionAlgorithmName { get; set; }

            public bool IsLowEncryption { get; set; }
        }
        /// <summary>
        /// Builds the row values on a thread-pool task. A decrypted file gets the cleanup icon,
        /// even if it is shared; otherwise a shared file gets the shared icon and any other file
        /// gets the empty icon.
        /// </summary>
        private Task<List<RecentFileDataItem>> PrepareDataAsync(IEnumerable<ActiveFile> files)
        {
            return Task.Run(() =>
            {
                List<RecentFileDataItem> preparedData = new List<RecentFileDataItem>();

                foreach (var file in files)
                {
                    var recentFileDataItem = new RecentFileDataItem();
                    recentFileDataItem.FileName = Path.GetFileName(file.DecryptedFileInfo.FullName);
                    var statusIcon = _emptyIcon;
                    if (file.IsDecrypted)
                    {
                        statusIcon = _cleanupFileIcon;
                    }
                    else if (file.IsShared)
                    {
                        statusIcon = _sharedFileIcon;
                    }

                    recentFileDataItem.StatusIcon = statusIcon;
                    // The stored UTC time is converted to local time and formatted with the
                    // current culture.
                    recentFileDataItem.LastActivityDate = file.Properties.LastActivityTimeUtc.ToLocalTime().ToString(CultureInfo.CurrentCulture);
                    recentFileDataItem.Path = file.EncryptedFileInfo.FullName;
                    DetermineAlgorithmName(recentFileDataItem, file);
                    preparedData.Add(recentFileDataItem);
                }

                return preparedData;
            });
        }

        /// <summary>
        /// Sets the algorithm name to UnknownCrypto when CryptoId is Guid.Empty, or when
        /// CryptoFactory throws an ArgumentException, which is reported. The low-encryption flag
        /// can only be set when the id is known.
        /// </summary>
        private static void DetermineAlgorithmName(RecentFileDataItem dataItem, ActiveFile activeFile)
        {
            var isLowEncryption = false;
            var algorithmName = Resources.UnknownCrypto;
            try
            {
                if (activeFile.Properties.CryptoId != Guid.Empty)
                {
                    algorithmName = CryptoFactory.Create(activeFile.Properties.CryptoId).Name;
                    if (activeFile.VisualState.HasFlag(ActiveFileVisualStates.LowEncryption))
                    {
                        isLowEncryption = true;
                    }
                }
            }
            catch (ArgumentException ae)
            {
                TypeResolve.New<IReport>().Exception(ae);
                algorithmName = Resources.UnknownCrypto;
            }

            dataItem.EncryptionAlgorithmName = algorithmName;
            dataItem.IsLowEncryption = isLowEncryption;
        }

        private void OnRowsActivated()
        {
            // The command is started without being awaited.
            _fileOperationViewModel.OpenFiles.ExecuteAsync(_mainViewModel.SelectedRecentFiles);
        }

        /// <summary>
        /// Builds a sharing view model for the files with the default encryption identity, shows
        /// the share dialog, and shares only when the dialog returns Ok. A wait cursor is shown
        /// during sharing, and the using block disposes the dialog in every case.
        /// </summary>
        private async Task ShareKeys(IEnumerable<string> fileNames)
        {
            var viewModel = await SharingListViewModel.CreateForFilesAsync(fileNames, KnownIdentities.DefaultEncryptionIdentity);

            using (KeyShareDialogView dialog = new KeyShareDialogView(viewModel))
            {
                Command result = await dialog.ShowAsync();
                if (result != CyveZoDialog.Ok)
                {
                    return;
                }
                Cursor = CursorType.Wait;
                await viewModel.ShareFiles.ExecuteAsync(null);
                Cursor = CursorType.Arrow;
            }
        }

        private void OnListViewDragOver(object sender, DragOverEventArgs e)
        {
            // DragOver fires many times during a drag, so the paths are only recomputed when the
            // URI set changes; each path is the unescaped PathAndQuery of its URI.
            if (!e.Data.Uris.SequenceEqual(_previouslyDraggedFiles))
            {
                _previouslyDraggedFiles = e.Data.Uris;
                _mainViewModel.DragAndDropFiles = e.Data.Uris.Select(u => Uri.UnescapeDataString(u.PathAndQuery)).ToArray();
            }

            // The drop is refused when the view model accepts the paths neither as recent files
            // nor as watched folders.
            if (!_mainViewModel.DroppableAsRecent && !_mainViewModel.DroppableAsWatchedFolder)
            {
                e.AllowedAction = DragDropAction.None;
                return;
            }

            // Copy and Link are added to the actions the drag source already allows.
            e.AllowedAction = DragDropAction.Copy | DragDropAction.Link | e.AllowedAction;
        }

        private async void OnListViewDragDrop(object sender, DragEventArgs e)
        {
            // The paths and flags are captured before the drag state is cleared, so the commands
            // below still get them.
            var files = _mainViewModel.DragAndDropFiles;
            var droppableAsRecent = _mainViewModel.DroppableAsRecent;
            var droppableAsWatchedFolder = _mainViewModel.DroppableAsWatchedFolder;

            // Clearing both values makes the next drag start fresh, even if it has the same URIs.
            _mainViewModel.DragAndDropFiles = new string[0];
            _previouslyDraggedFiles = new Uri[0];
            if (droppableAsRecent)
            {
                e.Success = true;
                await _fileOperationViewModel.AddRecentFiles.ExecuteAsync(files);
            }

            // This can run after the recent-file add for the same drop; it needs the SecureDesktop
            // capability and switches to the secured folders tab before adding the folders.
            if (droppableAsWatchedFolder)
            {
                e.Success = true;
                await _accountStatusViewModel.ExecuteWithPremiumCheck(LicenseCapability.SecureDesktop, async () =>
                {
                    _rootViewModel.SelectedTab = MainScreenTab.SecuredFolders;
                    await _mainViewModel.AddWatchedFolders.ExecuteAsync(files);
                });
            }
        }
    }
}
