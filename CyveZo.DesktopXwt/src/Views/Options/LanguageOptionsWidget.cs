/*
 * Options section that lists the supported languages in a list box. The list is filled and
 * selected from a LocalizationViewModel through property-change bindings. Pressing Return,
 * activating a row or clicking OK writes the selected item back to CurrentLocalization and closes
 * the dialog.
 */
using CyveZo.Abstractions;
using CyveZo.DesktopXwt.ViewModels;
using System;
using System.Collections.Generic;
using Xwt;

namespace CyveZo.DesktopXwt.Views.Options
{
	public class LanguageOptionsWidget : OptionsSectionWidget
	{
		private LocalizationViewModel _viewModel;

		private ListBox _listBox;

		/// <summary>
		/// Holds the last selection, used to restore it when the list box reports that no row is
		/// selected.
		/// </summary>
		private object _lastSelectedItem;

		public LanguageOptionsWidget(OptionsParentDialogView parentView) : base(parentView)
		{
			_viewModel = TypeResolve.New<LocalizationViewModel>();
			Widget customContent = CustomWidget();
			InitializeUI(customContent);
		}

		private Widget CustomWidget()
		{
			_listBox = new ListBox();
			_listBox.HeightRequest = 140.0;
			_listBox.WidthRequest = 200.0;
			_listBox.HorizontalPlacement = WidgetPlacement.Center;
			_listBox.VerticalPlacement = WidgetPlacement.Start;
			_listBox.SelectionChanged += OnListBoxSelectionChanged;
			_listBox.RowActivated += OnRowActivated;
			_listBox.KeyPressed += CheckEnterPressed;
			Shown += delegate
			{
				_listBox.SetFocus();
			};
			_viewModel.BindPropertyChanged<IList<LocalizationItem>>("SupportedLocalizations", PopulateListBox);
			_viewModel.BindPropertyChanged<LocalizationItem>("CurrentLocalization", SelectListBoxItem);
			return _listBox;
		}

		private void CheckEnterPressed(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				OnOkClicked();
			}
		}

		private void OnRowActivated(object sender, ListViewRowEventArgs e)
		{
			_listBox.SelectRow(e.RowIndex);
			OnOkClicked();
		}

		private void OnListBoxSelectionChanged(object sender, EventArgs e)
		{
			// When a change leaves no row selected (SelectedRow below zero), the previous item is
			// selected again. Once a language has been chosen, the list therefore keeps a
			// selection.
			if (_listBox.SelectedRow < 0)
			{
				_listBox.SelectedItem = _lastSelectedItem;
			}
			_lastSelectedItem = _listBox.SelectedItem;
		}

		/// <summary>
		/// Each row stores the LocalizationItem as its value and shows its Name, so SelectedItem
		/// returns the item itself for the cast in OnOkClicked.
		/// </summary>
		private void PopulateListBox(IList<LocalizationItem> items)
		{
			_listBox.Items.Clear();
			foreach (LocalizationItem item in items)
			{
				_listBox.Items.Add(item, item.Name);
			}
		}

		private void SelectListBoxItem(LocalizationItem item)
		{
			_listBox.SelectedItem = item;
			// Scrolling happens only when the item was found in the list; an item not in the list
			// leaves SelectedRow negative.
			if (_listBox.SelectedRow >= 0)
			{
				_listBox.ScrollToRow(_listBox.SelectedRow);
			}
		}

		protected override void OnOkClicked()
		{
			_viewModel.CurrentLocalization = (LocalizationItem)_listBox.SelectedItem;
			base.OnOkClicked();
		}
	}
}
