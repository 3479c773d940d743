/*
 * Builds the new-password form: a passphrase entry with a strength label under it, a verification
 * entry, a show-password checkbox and an error label. Edits in the entries are written into the
 * INewPassword view model. A change to its PasswordText reruns the strength meter, which updates
 * the label and raises PasswordChanged. A change to ShowPassword switches both entries. Callers
 * use AdHocValidateContent to check the view model, and the first failure is shown in the error
 * label.
 */
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.Styles;
using CyveZo.Abstractions;
using CyveZo.Core.Portable;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Xwt;
using Properties = CyveZo.Content.Properties;

namespace CyveZo.DesktopXwt.Views
{
    public class PasswordSetupControl : VBox
    {
        /// <summary>
        /// Owned by this control. MeasurePasswordStrength feeds it the current password and reads
        /// back the rating.
        /// </summary>
        public PasswordStrengthMeterViewModel PasswordStrengthMeter { get; } = new
PasswordStrengthMeterViewModel();
        private ErrorLabel _errorLabel;

        private CheckBox _showPasswordCheckBox;

        public PasswordSetupControl(INewPassword newPasswordModel)
        {
            if (newPasswordModel == null)
            {
                throw new System.ArgumentNullException("newPasswordModel");
            }

            InitializeUI(newPasswordModel);
        }

        public event System.EventHandler PasswordChanged;

        /// <summary>
        /// Raised only from MeasurePasswordStrength, which means once after each PasswordText
        /// change, after the label has been updated. Nothing is raised when there are no
        /// subscribers.
        /// </summary>
        protected virtual void OnPasswordChanged(System.EventArgs e)
        {
            if (PasswordChanged != null)
            {
                PasswordChanged(this, e);
            }
        }

        /// <summary>
        /// Assigned by InitializeUI during construction to a closure that focuses the first
        /// password entry.
        /// </summary>
        public System.Action SetFocusToInternalFields { get; private set; }

        private void InitializeUI(INewPassword viewModel)
        {
            VBox passwordInternalLayout = new VBox();

            Label passwordPromptLabel = new FieldNameLabel() { Text = Properties.Resources.PassphrasePrompt }
            ;
            passwordInternalLayout.PackStart(passwordPromptLabel);

            TogglePasswordEntry passwordEntry = new TogglePasswordEntry();

            SetFocusToInternalFields = () => { passwordEntry.SetFocusForChild(); };

            // Writes each edit into PasswordText. The PasswordText binding in
            // CreatePasswordStrengthMeasurementControl then reruns the strength meter.
            passwordEntry.Changed += delegate(object s, System.EventArgs e) { viewModel.PasswordText = passwordEntry.Password; };

            passwordInternalLayout.PackStart(passwordEntry);

            Widget passwordStrengthMeter = CreatePasswordStrengthMeasurementControl(viewModel);
            passwordInternalLayout.PackStart(passwordStrengthMeter);

            Label verifyPasswordPromptLabel = new FieldNameLabel() { Margin = new WidgetSpacing(0, 5, 0, 0), Text = Properties.Resources.VerifyPasswordPrompt }
            ;
            passwordInternalLayout.PackStart(verifyPasswordPromptLabel);

            TogglePasswordEntry repeatPasswordEntry = new TogglePasswordEntry();

            repeatPasswordEntry.Changed += delegate(object s, System.EventArgs e) { viewModel.Verification = repeatPasswordEntry.Password; };

            passwordInternalLayout.PackStart(repeatPasswordEntry);

            _showPasswordCheckBox = new CheckBox() { Font = TextStyles.NormalFont.WithWeight(Xwt.Drawing.FontWeight.Medium), VerticalPlacement = WidgetPlacement.End, Margin = new WidgetSpacing(0, 0, 0, 5) }
            ;

            // The checkbox is copied from the view model only at this point. After that, clicks
            // write into ShowPassword, and the ShowPassword binding below applies the value to the
            // entries. The binding does not update the checkbox itself.
            _showPasswordCheckBox.State = viewModel.ShowPassword ? CheckBoxState.On : CheckBoxState.Off;
            _showPasswordCheckBox.Label = Properties.Resources.ShowPasswordOptionPrompt;
            _showPasswordCheckBox.Clicked += delegate(object s, System.EventArgs e) { viewModel.ShowPassword = _showPasswordCheckBox.State == CheckBoxState.On; };

            // Both entries are switched together, so the password and its verification are always
            // shown or hidden in the same way.
            viewModel.BindPropertyChanged<bool>("ShowPassword", (show) => {
                passwordEntry.ShowPassword = show;
                repeatPasswordEntry.ShowPassword = show;
                return;
            });

            PackStart(passwordInternalLayout);
            PackStart(_showPasswordCheckBox);
            _errorLabel = new ErrorLabel();
            PackStart(_errorLabel);
        }

        private Widget CreatePasswordStrengthMeasurementControl(INewPassword viewModel)
        {
            Label passwordStrengthMeterLabel = new Label() { Font = TextStyles.ExtraSmallFont, TextAlignment = Xwt.Alignment.Start, HorizontalPlacement = WidgetPlacement.Start }
            ;

            // The label stays empty until PasswordText first changes. The handler ignores the
            // passed value and reads viewModel.PasswordText again.
            viewModel.BindPropertyChanged<string>("PasswordText", (password) => { MeasurePasswordStrength(viewModel, passwordStrengthMeterLabel); });

            return passwordStrengthMeterLabel;
        }

        private void MeasurePasswordStrength(INewPassword viewModel, Label passwordStrengthMeterLabel)
        {
            PasswordStrengthMeter.PasswordCandidate = viewModel.PasswordText;

            // A rating without a case below leaves the label's previous text, tooltip and colour
            // in place.
            switch (PasswordStrengthMeter.PasswordStrength)
            {
            case PasswordStrength.Unacceptable:
                passwordStrengthMeterLabel.Text = Properties.Resources.PasswordStrengthUnacceptableName;
                passwordStrengthMeterLabel.TooltipText = Properties.Resources.PasswordStrengthUnacceptableTip;
                // Unacceptable and Bad share the error colour, Weak uses the warning colour and
                // Strong uses the OK colour.
                passwordStrengthMeterLabel.TextColor = ColorResources.ErrorColor;
                break;

            case PasswordStrength.Bad:
                passwordStrengthMeterLabel.Text = Properties.Resources.PasswordStrengthBadName;
                passwordStrengthMeterLabel.TooltipText = Properties.Resources.PasswordStrengthBadTip;
                passwordStrengthMeterLabel.TextColor = ColorResources.ErrorColor;
                break;

            case PasswordStrength.Weak:
                passwordStrengthMeterLabel.Text = Properties.Resources.PasswordStrengthWeakName;
                passwordStrengthMeterLabel.TooltipText = Properties.Resources.PasswordStrengthWeakTip;
                passwordStrengthMeterLabel.TextColor = ColorResources.WarningColor;
                break;

            case PasswordStrength.Strong:
                passwordStrengthMeterLabel.Text = Properties.Resources.PasswordStrengthStrongName;
                passwordStrengthMeterLabel.TooltipText = Properties.Resources.PasswordStrengthStrongTip;
                passwordStrengthMeterLabel.TextColor = ColorResources.OkColor;
                break;
            }

            // Raised after every measurement, whatever the rating.
            OnPasswordChanged(System.EventArgs.Empty);
        }

        public bool AdHocValidateContent(INewPassword viewModel)
        {
            // && stops early, so the verification is checked only when the password passes.
            // Because of that, its Clear cannot erase the password message. Example: a rejected
            // password with a mismatched verification returns false and shows only
            // PasswordPolicyViolation.
            return AdHocValidatePassword(viewModel) && AdHocValidatePasswordVerification(viewModel);
        }

        private bool AdHocValidatePassword(INewPassword viewModel)
        {
            _errorLabel.Clear();
            // The indexer result for "PasswordText" is treated as error text: any non-empty string
            // fails, and an empty string passes.
            if (viewModel["PasswordText"].Length > 0)
            {
                _errorLabel.ErrorDescription = Properties.Resources.PasswordPolicyViolation;
                return false;
            }

            return true;
        }

        private bool AdHocValidatePasswordVerification(INewPassword viewModel)
        {
            _errorLabel.Clear();
            // Same rule as for the password, applied to "Verification" and reported as a mismatch.
            if (viewModel["Verification"].Length > 0)
            {
                _errorLabel.ErrorDescription = Properties.Resources.PassphraseVerificationMismatch;
                return false;
            }

            return true;
        }
    }
}
