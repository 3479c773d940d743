/*
 * Shows the secured (watched) folders in a single-column list and keeps its selection in step with
 * MainViewModel.SelectedWatchedFolders in both directions. A change to WatchedFolders rebuilds the
 * list store and _displayedData, which maps row indexes to paths. A selection made in the view is
 * written back to the view model, and a selection set in the view model is applied row by row. A
 * right-click menu runs sharing, decryption, removal, open-folder and add-folder commands on the
 * current selection, and hides the row-specific items when the click is not on a row. URIs dragged
 * over the list go to the view model, which decides whether they can be dropped; a drop adds them
 * as watched folders after a premium check.
 */
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Core.Runtime;
using CyveZo.DesktopXwt.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xwt;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Utility;
using CyveZo.DesktopXwt.ViewModels;
using Properties = CyveZo.Content.Properties;

namespace CyveZo.DesktopXwt.Views
{
	public class SecuredFoldersControl : HBox
	{
		private RootViewModel _rootViewModel;
		private MainViewModel _mainViewModel;
		private FileOperationViewModel _fileOperationViewModel;
		private AccountStatusViewModel _accountStatusViewModel;

		private SortableListView _listView;
		private ListStore _dataSource;
		private DataField<string> _folderPathField;
		/// <summary>
		/// Paths in row order; row i of the list view corresponds to _displayedData[i], which is
		/// how selected rows are turned into paths and back.
		/// </summary>
		private List<string> _displayedData;
		private Menu _contextMenu;

		/// <summary>
		/// True while OnSelectedRowsChanged pushes the view's selection into the view model;
		/// cleared in its finally block and in ChangeSelection.
		/// </summary>
		private bool _isSelectedRowsChangedInternanly = false;

		public SecuredFoldersControl(RootViewModel viewModel)
		{
			viewModel = Guard.CheckIsNotNull(viewModel, "viewModel");
			_rootViewModel = viewModel;
			_mainViewModel = viewModel.MainViewModel;
			_fileOperationViewModel = viewModel.FileOperationViewModel;
			_accountStatusViewModel = viewModel.AccountStatusViewModel;
			InitializeUI();
		}

		private void InitializeUI()
		{
			_folderPathField = new DataField<string>();
			_dataSource = new ListStore(_folderPathField);

			_listView = new SortableListView
			{
				DataSource = _dataSource,
				SelectionMode = SelectionMode.Single
			};

			CreateListViewColumns();

			PackStart(_listView, true);

			// Every WatchedFolders change replaces the whole list, then applies the view-model
			// selection to the new rows.
			_mainViewModel.BindPropertyChanged<IEnumerable<string>>(nameof(_mainViewModel.WatchedFolders), folders =>
			{
				UpdateData(folders);
			});

			// When the change came from OnSelectedRowsChanged, the rows already match the new
			// value, so ChangeSelection leaves them as they are.
			_mainViewModel.BindPropertyChanged<IEnumerable<string>>(nameof(_mainViewModel.SelectedWatchedFolders), folders =>
			{
				ChangeSelection();
			});

			_listView.SelectionChanged += OnSelectedRowsChanged;

			_listView.RegisterAsDragTarget();
			_listView.SetDragDropTarget(TransferDataType.Uri);
			_listView.DragDrop += OnListViewDragDrop;
			_listView.DragOver += OnListViewDragOver;

			CreateContextMenu();

			// While watched folders are disabled the list is insensitive, and the right-click
			// handler also checks this flag, so the menu does not open.
			_mainViewModel.BindPropertyChanged<bool>(nameof(_mainViewModel.WatchedFoldersEnabled), enabled =>
			{
				_listView.Sensitive = enabled;
			});
		}

		private void CreateListViewColumns()
		{
			var textCellView = new TextCellView { TextField = _folderPathField };
			textCellView.BindLocalizedProperty(cell => cell.Name = Properties.Resources.WatchedFolderColumnHeaderText);

			var column = new ListViewColumn { Expands = true };
			column.BindLocalizedProperty(c => c.Title = Properties.Resources.WatchedFolderColumnHeaderText);
			column.Views.Add(textCellView);
			column.Views.Add(new PlaceholderCell { Size = new Size { Height = 22, Width = 0 } });
			_listView.Columns.Add(column);
		}

		private void CreateContextMenu()
		{
			var shareKeysMenuItem = new MenuItem();
			shareKeysMenuItem.BindLocalizedProperty(m => m.Label = Properties.Resources.ShareKeysToolStripMenuItemText);
			// Key sharing starts only after the KeySharing license check, and uses the folders
			// selected at the moment of the click.
			shareKeysMenuItem.Clicked += async (s, e) => await _accountStatusViewModel.ExecuteWithPremiumCheck(LicenseCapability.KeySharing, async () => await WatchedFoldersKeySharingAsync(_mainViewModel.SelectedWatchedFolders));

			var decryptPermanentlyMenuItem = new MenuItem();
			decryptPermanentlyMenuItem.BindLocalizedProperty(m => m.Label = Properties.Resources.WatchedFoldersRemoveMenuItemText);
			decryptPermanentlyMenuItem.Clicked += (s, e) => _mainViewModel.DecryptWatchedFolders.ExecuteAsync(_mainViewModel.SelectedWatchedFolders);

			var decryptTemporarilyMenuItem = new MenuItem();
			decryptTemporarilyMenuItem.BindLocalizedProperty(m => m.Label = Properties.Resources.MenuDecryptTemporarilyText);
			decryptTemporarilyMenuItem.Clicked += async (s, e) => await _fileOperationViewModel.DecryptFolders.ExecuteAsync(_mainViewModel.SelectedWatchedFolders);

			var removeMenuItem = new MenuItem();
			removeMenuItem.BindLocalizedProperty(m => m.Label = Properties.Resources.RemoveRecentFileToolStripMenuItemText);
			removeMenuItem.Clicked += (s, e) => _mainViewModel.RemoveWatchedFolders.ExecuteAsync(_mainViewModel.SelectedWatchedFolders);

			var openExplorerMenuItem = new MenuItem();
			openExplorerMenuItem.BindLocalizedProperty(m => m.Label = Properties.Resources.WatchedFoldersOpenExplorerHereMenuItemText);
			// Opens only the first selected folder; in single selection mode there is at most one.
			openExplorerMenuItem.Clicked += (s, e) => _mainViewModel.OpenSelectedFolder.Execute(_mainViewModel.SelectedWatchedFolders.First());

			var addSecurityFolderMenuItem = new MenuItem();
			addSecurityFolderMenuItem.BindLocalizedProperty(m => m.Label = Properties.Resources.AddSecureFolderMenuItemText);
			// ButtonPressed never hides this item, so it is offered even when the click lands on
			// empty space.
			addSecurityFolderMenuItem.Clicked += async (s, e) => await _accountStatusViewModel.ExecuteWithPremiumCheck(LicenseCapability.WatchedFolders, _rootViewModel.AddSecuredFolderCommand);

			_contextMenu = new Menu
			{
				Items =
				{
					shareKeysMenuItem,
					decryptPermanentlyMenuItem,
					decryptTemporarilyMenuItem,
					removeMenuItem,
					openExplorerMenuItem,
					addSecurityFolderMenuItem
				}
			};

			_listView.ButtonPressed += delegate(Object s, ButtonEventArgs e)
			{
				if (e.Button != PointerButton.Right)
				{
					return;
				}
				if (!_mainViewModel.WatchedFoldersEnabled)
				{
					return;
				}
				// A negative index counts as no row under the pointer; then only the add-folder
				// item stays visible.
				int pointAt = _listView.GetRowAtPosition(e.Position);
				bool pointerAtRow = pointAt >= 0;

				shareKeysMenuItem.Visible = pointerAtRow;
				decryptPermanentlyMenuItem.Visible = pointerAtRow;
				decryptTemporarilyMenuItem.Visible = pointerAtRow;
				removeMenuItem.Visible = pointerAtRow;
				openExplorerMenuItem.Visible = pointerAtRow;
				_contextMenu.Popup(_listView, e.X, e.Y); // We only show it on right click anyway
			};
		}

		private void UpdateData(IEnumerable<string> folders)
		{
			// The snapshot is taken in the same order the rows are added, so row indexes match
			// _displayedData.
			_displayedData = folders.ToList();

			_dataSource.Clear();
			foreach (string path in folders)
			{
				int row = _dataSource.AddRow();
				_dataSource.SetValue(row, _folderPathField, path);
			}

			// Applies the view-model selection to the rows just added.
			ChangeSelection();
		}

		private void ChangeSelection()
		{
			if (_isSelectedRowsChangedInternanly)
			{
				_isSelectedRowsChangedInternanly = false;
			}

			// Rows that are selected but absent from the view model are unselected, and rows in
			// the view model that are not selected get selected. For example, with displayed
			// [A,B,C], selected rows {0} and view model {C}, row 0 is unselected and row 2 is
			// selected.
			IEnumerable<string> current = _mainViewModel.SelectedWatchedFolders.ToArray();
			int[] ixs = _listView.SelectedRows;
			for (int i = 0; i < _displayedData.Count; ++i)
			{
				string dirPath = _displayedData[i];
				bool shouldBeSelected = current.Contains(dirPath);
				bool isSelected = ixs.Contains(i);
				if (isSelected && !shouldBeSelected)
				{
					_listView.UnselectRow(i);
					continue;
				}
				if (!isSelected && shouldBeSelected)
				{
					_listView.SelectRow(i);
				}
			}
		}

		private void OnSelectedRowsChanged(object sender, EventArgs e)
		{
			_isSelectedRowsChangedInternanly = true;
			try
			{
				// Turns row indexes into paths through _displayedData; with displayed [A,B] and
				// selected rows [1], it writes [B].
				_mainViewModel.SelectedWatchedFolders = _listView.SelectedRows.Select(i => _displayedData[i]).ToArray();
			}
			finally
			{
				_isSelectedRowsChangedInternanly = false;
			}
		}

		private async Task WatchedFoldersKeySharingAsync(IEnumerable<string> folderPaths)
		{
			// An empty selection returns without building the sharing view model or opening the
			// dialog.
			if (!folderPaths.Any())
			{
				return;
			}
			var viewModel = await SharingListViewModel.CreateForFoldersAsync(folderPaths, TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity);
			using (var view = new KeyShareDialogView(viewModel))
			{
				// Sharing runs only if the dialog closes with Ok, and the wait cursor is shown
				// while it runs.
				var command = await view.ShowAsync();
				if (command != CyveZoDialog.Ok)
				{
					return;
				}
				Cursor = CursorType.Wait;
				await viewModel.ShareFolders.ExecuteAsync(null);
				Cursor = CursorType.Arrow;
			}
		}

		/// <summary>
		/// The last URI set seen in DragOver; the view model is updated only when the dragged set
		/// changes, not on every pointer move.
		/// </summary>
		private Uri[] _previouslyDraggedFiles = new Uri[] { };

		private void OnListViewDragOver(object sender, DragOverEventArgs e)
		{
			if (!e.Data.Uris.SequenceEqual(_previouslyDraggedFiles))
			{
				_previouslyDraggedFiles = e.Data.Uris;
				// Each URI becomes a path by unescaping its PathAndQuery; for example
				// "/home/a%20b" becomes "/home/a b".
				_mainViewModel.DragAndDropFiles = e.Data.Uris.Select(u => Uri.UnescapeDataString(u.PathAndQuery)).ToArray();
			}

			// The view model judges droppability from the DragAndDropFiles just assigned; if the
			// files cannot be dropped, every action is refused.
			if (!_mainViewModel.DroppableAsWatchedFolder)
			{
				e.AllowedAction = DragDropAction.None;
				return;
			}

			// Copy and Link are added to whatever actions were already allowed.
			e.AllowedAction = DragDropAction.Copy | DragDropAction.Link | e.AllowedAction;
		}

		private async void OnListViewDragDrop(object sender, DragEventArgs e)
		{
			// The dragged paths and their droppability are read before both are cleared, so the
			// next drag starts empty and DragOver will update the view model again.
			IEnumerable<string> directories = _mainViewModel.DragAndDropFiles;
			bool isAllDroppable = _mainViewModel.DroppableAsWatchedFolder;
			_mainViewModel.DragAndDropFiles = new string[] { };
			_previouslyDraggedFiles = new Uri[] { };

			if (!isAllDroppable)
			{
				return;
			}
			// The drop is marked successful before the license check below, whatever that check
			// decides.
			e.Success = true;

			await _accountStatusViewModel.ExecuteWithPremiumCheck(LicenseCapability.WatchedFolders, () =>
			{
				_mainViewModel.AddWatchedFolders.ExecuteAsync(directories);
			});
		}
	}
}
