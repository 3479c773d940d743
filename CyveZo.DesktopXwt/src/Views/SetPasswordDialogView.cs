/*
 * Shows a modal dialog that asks the user to set a new password and returns the command that
 * closed it. The content is a password setup control above an error label, followed by a steps
 * widget. Pressing the default command (Ok) runs validation synchronously and marks the command
 * handled if validation fails. Validation first refreshes the account status and passes at once if
 * the account is already verified. Otherwise the control's fields are checked, the verify-account
 * command runs, and any error message from the view model is shown as a no-internet error. Help
 * opens a popup with the full password rules.
 */
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Views;
using System;
using Xwt;
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Extensions;

namespace CyveZo.DesktopXwt.Views
{
	public static class SetPasswordDialogView
	{
		public static Command Show(VerifyAccountViewModel viewModel)
		{
			var dialog = new PopupDialog(Resources.PromptSetNewPassword, Resources.PasswordRulesShortInfo)
			{
				DefaultCommand = CyveZoDialog.Ok,
				HelpRequest = () =>
				{
					TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Close, Resources.PromptSetNewPassword, Resources.PasswordRulesInfo);
				}
			};
			dialog.Add(CyveZoDialog.Cancel);
			Widget dialogContent = CreateContent(viewModel, dialog);

			dialog.Content.PackStart(dialogContent);
			Widget stepView = new StepsWidget(3, 3);

			dialog.Content.PackStart(stepView);

			return dialog.Show(Resources.PromptSetNewPassword);
		}

		private static Widget CreateContent(VerifyAccountViewModel viewModel, PopupDialog dialog)
		{
			var table = new ExtendedTable();

			var passwordControl = new PasswordSetupControl(viewModel);
			// Focus moves into the password fields once the dialog has been shown.
			dialog.Shown += (sender, e) =>
			{
				passwordControl.SetFocusToInternalFields();
			};
			table.Add(passwordControl);

			var errorLabel = new ErrorLabel { VerticalPlacement = WidgetPlacement.End };
			errorLabel.Margin = new WidgetSpacing(0, -25, 0, 0);
			dialog.CommandActivated += (sender, e) =>
			{
				// Only the default command is validated, so Cancel passes through without any
				// checks.
				if (e.Command == dialog.DefaultCommand && !IsAllValid(viewModel, passwordControl, errorLabel))
				{
					e.Handled = true;
				}
			};
			table.Add(errorLabel);
			return table;
		}

		private static bool IsAllValid(VerifyAccountViewModel viewModel, PasswordSetupControl passwordControl, ErrorLabel errorLabel)
		{
			errorLabel.Clear();
			// WaitFor makes the async status check finish before AlreadyVerified is read, because
			// this runs inside a synchronous event handler.
			TaskRunner.WaitFor(() => viewModel.CheckAccountStatus.ExecuteAsync(null));
			// An account that is already verified passes without field validation or verification.
			if (viewModel.AlreadyVerified)
			{
				return true;
			}
			if (!AdHocValidationDueToMonoLimitations(viewModel, passwordControl))
			{
				return false;
			}
			// Verification runs only after the fields pass; VerifyCode reads its outcome from
			// ErrorMessage.
			TaskRunner.WaitFor(() => viewModel.VerifyAccount.ExecuteAsync(null));
			if (!VerifyCode(viewModel, errorLabel))
			{
				return false;
			}
			return true;
		}

		private static bool AdHocValidationDueToMonoLimitations(VerifyAccountViewModel viewModel, PasswordSetupControl passwordControl)
		{
			// The result comes through AdHocValidateAllFieldsIndependently from the control's
			// AdHocValidateContent and is returned unchanged.
			bool valid = AdHocValidateAllFieldsIndependently(viewModel, passwordControl);

			return valid;
		}

		private static bool AdHocValidateAllFieldsIndependently(VerifyAccountViewModel viewModel, PasswordSetupControl passwordControl)
		{
			bool valid = passwordControl.AdHocValidateContent(viewModel);

			return valid;
		}

		private static bool VerifyCode(VerifyAccountViewModel viewModel, ErrorLabel errorLabel)
		{
			errorLabel.Clear();
			// Any non-empty ErrorMessage shows the fixed no-internet text, not the message itself.
			if (!String.IsNullOrEmpty(viewModel.ErrorMessage))
			{
				errorLabel.ErrorDescription = Resources.NoInternetErrorMessage;
				return false;
			}

			return true;
		}
	}
}
