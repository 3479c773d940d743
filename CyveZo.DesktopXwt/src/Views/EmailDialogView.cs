/*
 * Shows a modal dialog that asks for the e-mail address of an account and lets Ok through only
 * when the view model reports no validation error for it. Show builds the dialog, and
 * CreateContent binds a text entry into AccountEmailViewModel.UserEmail. CreateContent also hooks
 * a command handler that calls VerifyEmail when Ok is chosen.
 */
using CyveZo.DesktopXwt.Controls;
using CyveZo.Content.Properties;
using CyveZo.Core.UI.ViewModel;
using Xwt;

namespace CyveZo.DesktopXwt.Views
{
    /// <summary>
    /// View for a dialog to get the e-mail for an CyveZo Account.
    /// </summary>
    public static class EmailDialogView
    {
        public static Command Show(AccountEmailViewModel viewModel)
        {
            var dialog = new PopupDialog(Resources.SetEmailLabel, Resources.DialogCyveZoIdFirstTimeText);
            // Ok becomes the default command, and the CommandActivated handler below compares
            // against DefaultCommand, so this choice also decides which button gets validated.
            dialog.DefaultCommand = CyveZoDialog.Ok;
            dialog.Add(CyveZoDialog.Cancel);

            Widget content = CreateContent(viewModel, dialog);
            dialog.Content.PackStart(content);
            Widget progress = new StepsWidget(3, 1);
            dialog.Content.PackStart(progress);

            return dialog.Show(Resources.SetEmailLabel);
        }

        /// <summary>
        /// Create the Widget tree that holds the widgets for this dialog.
        /// </summary>
        private static Widget CreateContent(AccountEmailViewModel viewModel, PopupDialog dialog)
        {
            VBox panel = new VBox();

            var emailLabel = new FieldNameLabel();
            emailLabel.Text = Resources.PromptEmailText;
            panel.PackStart(emailLabel);

            var emailEntry = new TextEntry();
            // Every edit is pushed into UserEmail, so the view model holds the current text when
            // Ok is validated.
            emailEntry.Text = viewModel.UserEmail;
            emailEntry.Changed += delegate
            {
                viewModel.UserEmail = emailEntry.Text;
            };
            // Focus is set once the dialog is shown rather than while the widgets are being built.
            dialog.Shown += (sender, e) =>
            {
                emailEntry.SetFocus();
            };
            panel.PackStart(emailEntry);

            var errorLabel = new ErrorLabel();
            dialog.CommandActivated += (sender, e) =>
            {
                // Cancel passes unchecked; for Ok a failed check sets Handled, which is how this
                // handler rejects the command.
                if (e.Command == dialog.DefaultCommand && !VerifyEmail(viewModel, errorLabel))
                {
                    e.Handled = true;
                }
            };
            panel.PackStart(errorLabel);

            return panel;
        }

        private static bool VerifyEmail(AccountEmailViewModel viewModel, ErrorLabel errorLabel)
        {
            errorLabel.Clear();
            // The indexer returns a validation message for the property, and any non-empty message
            // counts as invalid. The label then shows the fixed BadEmail text rather than that
            // message, and the Clear call first removes an error left from an earlier attempt.
            if (viewModel["UserEmail"].Length > 0)
            {
                errorLabel.ErrorDescription = Resources.BadEmail;
                return false;
            }

            return true;
        }
    }
}
