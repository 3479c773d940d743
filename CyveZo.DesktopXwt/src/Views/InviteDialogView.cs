/*
 * Asks for an email address to invite and checks it when Ok is pressed. The Ok handler first
 * validates the address format, then asks for the account status of that address. Depending on the
 * status, it shows an offline error, shows the invitation message dialog, or goes straight on to
 * look up the address's known public keys. Any failed step sets Handled on the event.
 */
using CyveZo.Content;
using CyveZo.DesktopXwt.Controls;
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Extensions;
using CyveZo.Core.UI;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xwt;
using Resources = CyveZo.Content.Properties.Resources;

namespace CyveZo.DesktopXwt.Views
{
	public static class InviteDialogView
	{
		public static Command Show()
		{
			var dialog = new PopupDialog(string.Empty, Resources.DialogInviteUserPromptLabelText);
			{
				dialog.DefaultCommand = CyveZoDialog.Ok;

				dialog.Add(CyveZoDialog.Cancel);

				var content = CreateContent(dialog);
				dialog.Content.PackStart(content);

				return dialog.Show(Resources.DialogInviteUserTitle);
			}
		}

		private static Widget CreateContent(PopupDialog dialog)
		{
			var contentPanel = new VBox();
			{
				var emailEntryHeaderLabel = new FieldNameLabel();
				{
					emailEntryHeaderLabel.Text = Resources.PromptEmailText;
					contentPanel.PackStart(emailEntryHeaderLabel);
				}
				var emailEntry = new TextEntry();
				{
					// Focus is set on Shown, once the dialog is on screen, rather than while the
					// content is being built.
					dialog.Shown += delegate
					{
						emailEntry.SetFocus();
					};
					contentPanel.PackStart(emailEntry);
				}
				ErrorLabel errorLabel = new ErrorLabel();
				{
					dialog.CommandActivatedAsync += async (sender, e) =>
					{
						if (e.Command != CyveZoDialog.Ok)
						{
							return;
						}
						if (e.Command == dialog.DefaultCommand && !VerifyEmail(errorLabel, emailEntry))
						{
							e.Handled = true;
							return;
						}
						// Only a null result counts as failure here; the returned key list itself
						// is not used.
						if (await EnsureUserAccountStatusAndGetInvitedUserPublicKey(errorLabel, emailEntry) == null)
						{
							e.Handled = true;
							return;
						}
					};
					contentPanel.PackStart(errorLabel);
				}

				return contentPanel;
			}
		}

		private static bool VerifyEmail(ErrorLabel errorLabel, TextEntry emailEntry)
		{
			// Clearing first removes an error left from an earlier attempt, so only the current
			// result shows.
			errorLabel.Clear();
			if (string.IsNullOrEmpty(emailEntry.Text) || !emailEntry.Text.IsValidEmail())
			{
				errorLabel.ErrorDescription = Resources.BadEmail;
				return false;
			}

			return true;
		}

		private static async Task<IEnumerable<UserPublicKey>> EnsureUserAccountStatusAndGetInvitedUserPublicKey(ErrorLabel errorLabel, TextEntry emailEntry)
		{
			EmailAddress invitedEmail = EmailAddress.Parse(emailEntry.Text);

			// Both this status query and the key lookup below use the default encryption identity.
			AccountStatus accountStatus = await invitedEmail.GetValidEmailAccountStatusAsync(TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity);

			bool showInvitationDialog = await ShowInviteUserDialog(accountStatus, errorLabel, emailEntry);
			if (!showInvitationDialog)
			{
				// Null, not an empty list, signals that the invitation was refused or cannot be
				// made.
				return null;
			}

			return await new EmailAddress[] { invitedEmail }.ToAvailableKnownPublicKeysAsync(TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity);
		}

		private static async Task<bool> ShowInviteUserDialog(AccountStatus accountStatus, ErrorLabel errorLabel, TextEntry emailEntry)
		{
			if (accountStatus == AccountStatus.LocalOnly || accountStatus == AccountStatus.None)
			{
				ShowOfflineOrLocalError(errorLabel, emailEntry);
				return false;
			}

			// Only an address without an account is invited, so only Unknown gets the language and
			// message dialog; any other status goes on to the key lookup without it.
			if (accountStatus != AccountStatus.Unknown)
			{
				return true;
			}

			Command result = await KeySharingInviteUserView.Show();
			if (result != CyveZoDialog.Ok)
			{
				return false;
			}

			return true;
		}

		private static void ShowOfflineOrLocalError(ErrorLabel errorLabel, TextEntry emailEntry)
		{
			// The entry is disabled and its text replaced with a bracketed offline marker, so the
			// address cannot be edited again in this dialog.
			emailEntry.Sensitive = false;
			emailEntry.Text = "[" + Resources.OfflineIndicatorText + "]";
			errorLabel.ErrorDescription = Resources.KeySharingOffline;
		}
	}
}
