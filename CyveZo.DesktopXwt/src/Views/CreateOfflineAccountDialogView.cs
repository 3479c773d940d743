/*
 * Shows the dialog for creating an account with a password setup control, and returns the command
 * that closed it. Pressing the default Ok command validates the input and keeps the dialog open on
 * failure. Otherwise it creates the account synchronously, with a wait cursor shown. The help
 * action opens a popup with the full password rules.
 */
using System.Diagnostics.CodeAnalysis;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Xwt;

namespace CyveZo.DesktopXwt.Views
{
	public static class CreateOfflineAccountDialogView
	{
		public static Command Show(CreateNewAccountViewModel viewModel)
		{
			var dialog = new PopupDialog(Content.Properties.Resources.TitleCreateCyveZoIdTitle, Content.Properties.Resources.PasswordRulesShortInfo);
			dialog.DefaultCommand = CyveZoDialog.Ok;
			dialog.HelpRequest = () => { TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Content.Properties.Resources.TitleCreateCyveZoIdTitle, Content.Properties.Resources.PasswordRulesInfo); };

			dialog.Add(CyveZoDialog.Cancel);

			var contentWidget = ContentWidget(viewModel, dialog);
			dialog.Content.PackStart(contentWidget);

			var command = dialog.Show(Content.Properties.Resources.TitleCreateCyveZoIdTitle);

			return command;
		}

		private static Widget ContentWidget(CreateNewAccountViewModel viewModel, PopupDialog dialog)
		{
			var vbox = new VBox();

			var passwordControl = new PasswordSetupControl(viewModel);
			// To set focus properly, the control has to finish Canvas attaching;
			// dialog.Shown event will be triggered in Yield of PopupDialog.Show(), that's an ideal time to call passwordControl's SetFocusToInternalFields to bring focus.
			dialog.Shown += (sender, e) => { passwordControl.SetFocusToInternalFields(); };
			vbox.PackStart(passwordControl);

			var errorLabel = new ErrorLabel()
			{
				VerticalPlacement= WidgetPlacement.End,
				Margin = new WidgetSpacing(0, -25, 0, 0)
			};
			// Only the default command, set to Ok above, is intercepted here.
			dialog.CommandActivated += (object sender, DialogCommandActivatedEventArgs e) =>
			{
				if (e.Command != dialog.DefaultCommand)
				{
					return;
				}
				if (!Validate(viewModel, passwordControl))
				{
					// Marking the command handled keeps the dialog open so the user can correct
					// the input.
					e.Handled = true;
					return;
				}

				try
				{
					dialog.Content.Cursor = CursorType.Wait;
					// Blocks until account creation finishes, so the handler returns only after
					// the attempt is over. The finally block restores the cursor even if creation
					// throws.
					TaskRunner.WaitFor(() => viewModel.CreateAccount.ExecuteAsync(null));
				}
				finally
				{
					dialog.Content.Cursor = CursorType.Arrow;
				}
			};
			vbox.PackStart(errorLabel);

			return vbox;
		}

		private static bool Validate(CreateNewAccountViewModel viewModel, PasswordSetupControl passwordControl)
		{
			return passwordControl.AdHocValidateContent(viewModel);
		}
	}
}
