using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.ViewModels;
using Xwt;

namespace CyveZo.DesktopXwt.Views
{
	/// <summary>
	/// Shows a feedback dialog with a subject drop-down and a multi-line text field bound to a
	/// FeedbackViewModel. Ok is always marked handled, so pressing it never closes the dialog
	/// directly. Instead it submits when the view model allows it, and the dialog closes itself
	/// once the view model reports FeedbackWasSent as true.
	/// </summary>
	public static class FeedbackDialogView
	{
		public static Command Show()
		{
			var dialog = new CyveZoDialog();
			dialog.HelpCommand = null;
			dialog.Add(CyveZoDialog.Ok);
			dialog.Add(CyveZoDialog.Cancel);
			dialog.DefaultCommand = CyveZoDialog.Ok;

			dialog.Content = Content(dialog);

			var command = dialog.Show(CyveZo.Content.Properties.Resources.NavigationPaneFeedback);

			return command;
		}

		private static Box Content(CyveZoDialog dialog)
		{
			var viewModel = new FeedbackViewModel();

			// Closing is driven by this property rather than by the Ok handler, so the dialog
			// stays open while sending and after a failed attempt.
			viewModel.BindPropertyChanged(nameof(viewModel.FeedbackWasSent), (bool wasSent) =>
			{
				if (wasSent)
				{
					dialog.Close();
				}
			});

			var vbox = new VBox()
			{
				WidthRequest = 320,
			};

			Widget subjectSelector = CreateSubjectSelector(viewModel);
			vbox.PackStart(subjectSelector);

			var contentEntry = new ExtendedTextEntry()
			{
				MultiLine = true,
				HeightRequest = 130,
			};
			// Text flows both ways: typing updates the view model, and view-model changes are
			// written back while keeping the caret and selection.
			contentEntry.Changed += (s, e) => { viewModel.Text = contentEntry.Text; };
			viewModel.BindPropertyChanged(nameof(viewModel.Text), (string text) => { contentEntry.UpdateTextAndKeepSelection(text); });

			vbox.PackStart(contentEntry);

			dialog.CommandActivated += async (object s, DialogCommandActivatedEventArgs e) =>
			{
				if (e.Command != CyveZoDialog.Ok)
				{
					return;
				}

				// Set before the OkEnabled check, so even a disabled Ok leaves the dialog open.
				e.Handled = true;
				if (!viewModel.OkEnabled)
				{
					return;
				}

				await viewModel.SubmitFeedbackCommandAsync.ExecuteAsync(null);
			};

			return vbox;
		}

		private static Widget CreateSubjectSelector(FeedbackViewModel viewModel)
		{
			var vbox = new VBox();
			var label = new Label()
			{
				Text = CyveZo.Content.Properties.Resources.FeedbackButtonText
			};
			vbox.PackStart(label);

			var subjectSelector = new ComboBox();
			// Each item stores the subject value and shows its localized name.
			foreach (var subjectItem in viewModel.AllSubject)
			{
				subjectSelector.Items.Add(subjectItem, subjectItem.LocalizedName());
			}

			subjectSelector.SelectionChanged += (object s, System.EventArgs e) => { viewModel.SelectedSubjectIndex = subjectSelector.SelectedIndex; };
			// Set after the handler is attached, so the view model also receives the initial index
			// 0.
			subjectSelector.SelectedIndex = 0;
			vbox.PackStart(subjectSelector);

			return vbox;
		}
	}
}
