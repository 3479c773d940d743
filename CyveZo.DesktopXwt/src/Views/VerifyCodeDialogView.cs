/*
 * Shows the activation code dialog for a signing-up email and checks the entered code when Ok is
 * pressed. Each edit of the code entry is copied into the view model. On Ok, VerifyCode waits for
 * an account status check and accepts at once if the account is already verified. Otherwise it
 * validates the code locally, waits for the verification request and maps the resulting
 * ValidationError to a message. A failed check sets Handled and shows the error box, which stays
 * in the layout at zero opacity while there is no error.
 */
using CyveZo.Content;
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.Common;
using CyveZo.Core.Extensions;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using System;
using Xwt;

namespace CyveZo.DesktopXwt.Views
{
	public static class VerifyCodeDialogView
	{
		public static Command Show(VerifyCodeViewModel viewModel)
		{
			// The view model supplies the email for the prompt and the resend link, so null is
			// rejected up front.
			if (viewModel == null)
			{
				throw new ArgumentNullException("viewModel");
			}

			var dialog = new PopupDialog(Resources.ActivationCodeTitle, Resources.MessageSigningUpText.InvariantFormat(viewModel.UserEmail));
			{
				dialog.DefaultCommand = CyveZoDialog.Ok;
				dialog.Add(CyveZoDialog.Cancel);

				var content = CreateContent(viewModel, dialog);
				dialog.Content.PackStart(content);

				var stepsControl = new StepsWidget(3, 2);
				dialog.Content.PackStart(stepsControl);

				return dialog.Show(Resources.ActivationCodeTitle);
			}
		}

		private static Widget CreateContent(VerifyCodeViewModel viewModel, PopupDialog dialog)
		{
			var contentPanel = new VBox();
			{
				var codeEntry = CodeEntry(viewModel, dialog);
				contentPanel.PackStart(codeEntry);
				var codeErrorBox = CodeErrorWidget(viewModel, dialog);
				contentPanel.PackStart(codeErrorBox);
				return contentPanel;
			}
		}

		private static TextEntry CodeEntry(VerifyCodeViewModel viewModel, PopupDialog dialog)
		{
			var codeEntry = new TextEntry() { HorizontalPlacement = WidgetPlacement.Center, WidthRequest = 70 };
			{
				codeEntry.Changed += delegate
				{
					// Copied on every change, so the view model always holds the current text when
					// Ok is checked.
					viewModel.VerificationCode = codeEntry.Text;
				};
				dialog.Shown += delegate
				{
					codeEntry.SetFocus();
				};

				return codeEntry;
			}
		}

		private static Widget CodeErrorWidget(VerifyCodeViewModel viewModel, PopupDialog dialog)
		{
			// Opacity 0 hides the box while keeping its space, so showing an error does not shift
			// the layout.
			var codeErrorBox = new HBox() { HorizontalPlacement = WidgetPlacement.Center, Opacity = 0 };
			var errorDescription = ErrorLabel();
			dialog.CommandActivated += (sender, e) =>
			{
				if (e.Command != dialog.DefaultCommand)
				{
					return;
				}

				if (!VerifyCode(viewModel, codeErrorBox, errorDescription))
				{
					e.Handled = true;
				}
			};
			var icon = new ImageView() { VerticalPlacement = WidgetPlacement.Start, HorizontalPlacement = WidgetPlacement.Start, Image = ResourceProvider.GetImage("ErrorLabelIconLarge.png"), Margin = new WidgetSpacing(0, 4, 10, 0) };
			codeErrorBox.PackStart(icon);

			var descriptionAndLinkBox = new VBox();
			descriptionAndLinkBox.PackStart(errorDescription);
			// The email is escaped for the query, and null becomes an empty value; setting Query
			// replaces any query the resource link already has.
			var resendLink = new LinkLabel()
			{
				Text = Resources.ResendButtonToolTip,
				Uri = new UriBuilder(Resources.ResendActivationHyperLink) { Query = "email=" + Uri.EscapeDataString(viewModel.UserEmail ?? string.Empty) }.Uri,
				HorizontalPlacement = WidgetPlacement.Center,
				TextAlignment = Alignment.Start,
				Margin = new WidgetSpacing(0, -7, 0, 0)
			};
			descriptionAndLinkBox.PackStart(resendLink);
			codeErrorBox.PackStart(descriptionAndLinkBox);

			return codeErrorBox;
		}

		private static Label ErrorLabel()
		{
			var errorDescription = new ErrorTextLabel();
			{
				errorDescription.HorizontalPlacement = WidgetPlacement.Center;
				errorDescription.TextAlignment = Alignment.Start;
				return errorDescription;
			}
		}

		private static bool VerifyCode(VerifyCodeViewModel viewModel, Widget errorControl, Label errorDescription)
		{
			errorDescription.Text = string.Empty;
			errorControl.Opacity = 0;
			// Checked first, so an already verified account passes without the code being checked
			// or sent.
			TaskRunner.WaitFor(() => viewModel.CheckAccountStatus.ExecuteAsync(null));
			if (viewModel.AlreadyVerified)
			{
				return true;
			}
			var adHocValidated = AdHocValidateCode(viewModel, errorControl, errorDescription);
			if (!adHocValidated)
			{
				return false;
			}

			TaskRunner.WaitFor(() => viewModel.VerifyAccount.ExecuteAsync(null));
			var verified = VerifyRequestResult(viewModel, errorControl, errorDescription);
			if (!verified)
			{
				return false;
			}

			return true;
		}

		private static bool AdHocValidateCode(VerifyCodeViewModel viewModel, Widget errorControl, Label errorDescription)
		{
			errorDescription.Text = string.Empty;
			errorControl.Opacity = 0;

			// Any non-empty text from the view model's indexer for VerificationCode is treated as
			// a format error, before any request is sent.
			if (viewModel["VerificationCode"].Length > 0)
			{
				errorDescription.Text = Resources.WrongVerificationCodeFormat;
				errorControl.Opacity = 1;
				return false;
			}
			return true;
		}

		private static bool VerifyRequestResult(VerifyCodeViewModel viewModel, Widget errorControl, Label errorDescription)
		{
			errorDescription.Text = string.Empty;
			errorControl.Opacity = 0;

			// None is the only success; every other value, including ones not listed, shows a
			// message and returns false.
			switch ((ValidationError)viewModel.ValidationError)
			{
				case ValidationError.None:
					return true;
				case ValidationError.OfflineOrLocal:
					errorDescription.Text = Resources.NoInternetErrorMessage;
					errorControl.Opacity = 1f;
					break;
				case ValidationError.WrongVerificationCode:
					errorDescription.Text = Resources.WrongVerificationCode;
					errorControl.Opacity = 1f;
					break;
				default:
					errorDescription.Text = Resources.UnknownError;
					errorControl.Opacity = 1;
					break;
			}
			return false;
		}
	}
}
