/*
 * Shows a password prompt dialog bound to an IPasswordEntry view model and returns the chosen
 * Command. The content order is BeforeContent, prompt, the password entry with a show-password
 * checkbox, the error label, then ExtraContent. The buttons are Ok (the default), Cancel and an
 * optional Reset. Typing writes the password into the view model, and the checkbox and the view
 * model's ShowPassword are kept in step both ways. When Ok is activated, the error widget runs
 * hand-written checks and marks the activation handled if they fail, showing the message in the
 * error label.
 */
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Styles;
using CyveZo.Core.Extensions;
using CyveZo.Core.Portable;
using CyveZo.Core.UI.ViewModel;
using Xwt;

namespace CyveZo.DesktopXwt.Views
{
    public class PasswordDialogView
    {
        /// <summary>
        /// Optional widget placed above the prompt; it is skipped when null.
        /// </summary>
        public Xwt.Widget BeforeContent { get; set; }

        /// <summary>
        /// Optional widget placed below the error label; it is skipped when null.
        /// </summary>
        public Xwt.Widget ExtraContent { get; set; }

        /// <summary>
        /// When true, a Reset command is added after Ok and Cancel.
        /// </summary>
        public bool EnableResetButton { get; set; }

        public Command Show(IPasswordEntry viewModel, string title, string header, string message)
        {
            PopupDialog dialog = new PopupDialog(header, message)
            {
                DefaultCommand = PopupDialog.Ok,
            };

            dialog.Add(PopupDialog.Cancel);

            if (BeforeContent != null)
            {
                dialog.Content.PackStart(BeforeContent);
            }

            // AddContent runs between the two optional widgets, which fixes the order in which
            // they appear.
            AddContent(viewModel, dialog);

            if (ExtraContent != null)
            {
                dialog.Content.PackStart(ExtraContent);
            }

            if (EnableResetButton)
            {
                dialog.Add(CyveZoDialog.Reset);
            }

            return dialog.Show(title);
        }

        private static void AddContent(IPasswordEntry viewModel, CyveZoDialog dialog)
        {
            Widget promptWidget = PromptWidget();
            dialog.Content.PackStart(promptWidget);

            Widget passwordWidget = PasswordWidget(viewModel, dialog);
            dialog.Content.PackStart(passwordWidget);

            Widget errorWidget = ErrorWidget(viewModel, dialog);
            dialog.Content.PackStart(errorWidget);
        }

        /// <summary>
        /// Creates the prompt widget.
        /// </summary>
        private static Widget PromptWidget()
        {
            Xwt.Label label = new FieldNameLabel();
            label.Text = Resources.PassphrasePrompt;
            return label;
        }

        /// <summary>
        /// Creates the password widget.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <param name="dialog">Dialog this control is part of</param>
        /// <returns>A widget consisting of password entry and show password check button.</returns>
        private static Widget PasswordWidget(IPasswordEntry viewModel, CyveZoDialog dialog)
        {
            Box box = new VBox();

            TogglePasswordEntry passwordEntry = new TogglePasswordEntry();
            // Each edit copies the entry's password into the view model, so validation at Ok time
            // sees the latest text.
            passwordEntry.Changed += (s, e) => { viewModel.PasswordText = passwordEntry.Password; };
            // Focus moves to the entry only once the dialog is shown.
            dialog.Shown += (sender, e) => { passwordEntry.SetFocusForChild(); };
            box.PackStart(passwordEntry, true);

            CheckBox showPasswordCheckBox = new CheckBox()
            {
                Font = TextStyles.NormalFont.WithWeight(Xwt.Drawing.FontWeight.Medium),
                VerticalPlacement = WidgetPlacement.Center,
                Margin = new WidgetSpacing(0, 0, 0, 0)
            };
            // The checkbox starts from the view model's current ShowPassword value.
            showPasswordCheckBox.State = viewModel.ShowPassword ? CheckBoxState.On : CheckBoxState.Off;
            showPasswordCheckBox.Label = Resources.ShowPasswordOptionPrompt;
            showPasswordCheckBox.Clicked += (s, e) => { viewModel.ShowPassword = showPasswordCheckBox.State == CheckBoxState.On; };
            box.PackStart(showPasswordCheckBox);

            // Changes to ShowPassword from any source update the entry's masking, including
            // changes made through the checkbox click above.
            viewModel.BindPropertyChanged<bool>("ShowPassword", (show) => { passwordEntry.ShowPassword = show; });

            return box;
        }

        /// <summary>
        /// Creates the error widget.
        /// </summary>
        private static Widget ErrorWidget(IPasswordEntry viewModel, CyveZoDialog dialog)
        {
            ErrorLabel errorLabel = new ErrorLabel();
            dialog.CommandActivated += (sender, e) =>
            {
                // Only the default command is validated, so Cancel and Reset pass through
                // unchecked. Validation runs when the command is activated, not as the user types.
                if (e.Command == dialog.DefaultCommand && !AdHocValidationDueToMonoLimitations(viewModel, errorLabel))
                {
                    e.Handled = true;
                }
            };
            return errorLabel;
        }

        /// <summary>
        /// Mono does not have implemented DataAnnotations, so we need to use direct checks here until that changes.
        /// </summary>
        private static bool AdHocValidationDueToMonoLimitations(IPasswordEntry viewModel, ErrorLabel errorLabel)
        {
            // If the passphrase check passes, the method returns true at once. Otherwise a
            // LogOnAccountViewModel gets the encrypted-file check, and any other view model
            // returns false.
            if (AdHocValidatePassphrase(viewModel, errorLabel))
            {
                return true;
            }

            LogOnAccountViewModel logOnAccountViewModel = viewModel as LogOnAccountViewModel;
            if (logOnAccountViewModel != null)
            {
                return AdHocValidatePassphraseForFile(logOnAccountViewModel, errorLabel);
            }

            return false;
        }

        private static bool AdHocValidatePassphrase(IPasswordEntry viewModel, ErrorLabel errorLabel)
        {
            errorLabel.Clear();
            // The view model must also implement IDataErrorInfo or this cast throws. A non-empty
            // error string for PasswordText means the password is invalid.
            if (((IDataErrorInfo)viewModel)["PasswordText"].Length > 0)
            {
                errorLabel.ErrorDescription = ((IDataErrorInfo)viewModel).ValidationError.ToValidationMessage();
                return false;
            }
            return true;
        }

        private static bool AdHocValidatePassphraseForFile(LogOnAccountViewModel viewModel, ErrorLabel errorLabel)
        {
            errorLabel.Clear();
            // A non-empty error for EncryptedFileFullName fails the check, and the label shows the
            // view model's ValidationError message.
            if (viewModel["EncryptedFileFullName"].Length > 0)
            {
                errorLabel.ErrorDescription = viewModel.ValidationError.ToValidationMessage();
                return false;
            }
            return true;
        }

    }
}
