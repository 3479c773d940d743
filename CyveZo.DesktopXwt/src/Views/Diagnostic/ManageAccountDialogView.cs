/*
 * Shows a dialog that lists the stored accounts, one row each with email and local timestamp, plus
 * a command that opens the password change options. ShowAsync creates the list store, builds the
 * view model whose AccountProperties changes are bound to OnAccountsChanged, and then builds the
 * list view over the same store; every change rewrites the store's rows. The fields
 * _timeStampField and _emailField key both the store's columns and the list view's cells.
 */
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.DesktopXwt.Views.Options;
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Xwt;
using Core = CyveZo.Core;

namespace CyveZo.DesktopXwt.Views.Diagnostic
{
	public class ManageAccountDialogView
	{
		private DataField<string> _timeStampField = new DataField<string>();
		private DataField<string> _emailField = new DataField<string>();

		private Command _changePasswordCommand = new Command(Resources.ButtonChangePasswordText);

		private ListStore _dataSource;
		private ListView _listView;

		public async Task<Command> ShowAsync(RootViewModel rootViewModel)
		{
			// Created before the view model, so the bound OnAccountsChanged always has a store to
			// fill.
			_dataSource = new ListStore(_timeStampField, _emailField);

			ManageAccountViewModel viewModel = await ViewModel();

			CyveZoDialog dialog = new CyveZoDialog() { HelpCommand = null };
			{
				dialog.Add(_changePasswordCommand);
				dialog.DefaultCommand = _changePasswordCommand;
				// This handler ignores any command other than change password.
				dialog.CommandActivated += async (s, e) =>
				{
					if (e.Command != _changePasswordCommand)
					{
						return;
					}
					await ChangePassword(rootViewModel, viewModel);
				};

				dialog.Content = Content();
				return dialog.Show(Resources.DialogManageCyvezoIdTitle);
			}
		}

		private async Task ChangePassword(RootViewModel rootViewModel, ManageAccountViewModel accountViewModel)
		{
			OptionsViewModel optionsViewModel = new OptionsViewModel(rootViewModel.MainViewModel, OptionSectionKind.ChangePassword);
			OptionsParentDialogView optionsView = new OptionsParentDialogView();
			optionsView.Show(optionsViewModel, rootViewModel);
		}

		private async Task<ManageAccountViewModel> ViewModel()
		{
			// Account storage for the default encryption identity's log-on identity, with its
			// IAccountService resolved from that identity.
			AccountStorage accountStorage = new AccountStorage(TypeResolve.New<LogOnIdentity, Core.Service.IAccountService>(TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity));
			ManageAccountViewModel viewModel = await ManageAccountViewModel.CreateAsync(accountStorage);
			viewModel.BindPropertyChanged<IEnumerable<AccountProperties>>("AccountProperties", OnAccountsChanged);
			return viewModel;
		}

		private Box Content()
		{
			var Content = new VBox();

			var accountListControl = CreateAccountsListControl();
			Content.PackStart(accountListControl, true);

			return Content;
		}

		private Widget CreateAccountsListControl()
		{
			_listView = new ListView() { WidthRequest = 320, HeightRequest = 200, DataSource = _dataSource, VerticalPlacement = WidgetPlacement.Fill };
			var emailColumn = new ListViewColumn();
			emailColumn.Title = Resources.PromptEmailText;
			emailColumn.Views.Add(CellView.GetDefaultCellView(_emailField));
			_listView.Columns.Add(emailColumn);
			var timestampColumn = new ListViewColumn();
			timestampColumn.Title = Resources.ColumnTimestampHeader;
			timestampColumn.Views.Add(CellView.GetDefaultCellView(_timeStampField));
			_listView.Columns.Add(timestampColumn);
			return _listView;
		}

		private void OnAccountsChanged(IEnumerable<AccountProperties> accounts)
		{
			// The store is cleared first, so each notification replaces the list rather than
			// adding to it; an empty sequence leaves no rows.
			_dataSource.Clear();

			foreach (AccountProperties account in accounts)
			{
				int row = _dataSource.AddRow();
				// Stored timestamps are converted to local time and formatted in the current
				// culture only for display.
				string timestamp = account.Timestamp.ToLocalTime().ToString(CultureInfo.CurrentCulture);
				_dataSource.SetValue(row, _timeStampField, timestamp);
				_dataSource.SetValue(row, _emailField, account.EmailAddress);
			}
		}
	}
}
