/*
 * Shows the shared password dialog with the verify-password prompt and the caller's message. It
 * returns the Command that the dialog produces for the given view model.
 */
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Xwt;

namespace CyveZo.DesktopXwt.Views.Options
{
    public static class OptionPasswordVerificationView
    {
        public static Command Show(IPasswordEntry viewModel, string message)
        {
            PasswordDialogView passwordDialog = new PasswordDialogView();
            return passwordDialog.Show(viewModel, Content.Properties.Resources.VerifyPasswordPrompt, string.Empty, message);
        }
    }
}
