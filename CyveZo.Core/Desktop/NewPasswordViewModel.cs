/*
 * Holds a password and its repeated entry for a new-password form, and validates each field on its
 * own. PasswordText must not be empty, and Verification must equal PasswordText exactly, with
 * ordinal, case-sensitive string equality. Each check also records its ValidationError code, while
 * ShowPassword is only a display flag with no validation.
 */
using System.Threading.Tasks;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// A new password typed twice: the password must not be empty and the two must be the same.
    /// </summary>
    public class NewPasswordViewModel : ViewModelBase, INewPassword
    {
        /// <summary>
        /// Both values go through the setters, so null arguments are stored as empty strings.
        /// </summary>
        public NewPasswordViewModel(string password, string verification)
        {
            PasswordText = password;
            Verification = verification;
        }

        public string PasswordText
        {
            get { return GetProperty<string>(nameof(PasswordText)) ?? string.Empty; }
            set { SetProperty(nameof(PasswordText), value ?? string.Empty); }
        }

        public string Verification
        {
            get { return GetProperty<string>(nameof(Verification)) ?? string.Empty; }
            set { SetProperty(nameof(Verification), value ?? string.Empty); }
        }

        public bool ShowPassword
        {
            get { return GetProperty<bool>(nameof(ShowPassword)); }
            set { SetProperty(nameof(ShowPassword), value); }
        }

        protected override Task<bool> ValidateAsync(string columnName)
        {
            bool isValid;
            switch (columnName)
            {
                case nameof(PasswordText):
                    isValid = PasswordText.Length > 0;
                    ValidationError = (int)(isValid ? UI.ViewModel.ValidationError.None : UI.ViewModel.ValidationError.EmptyPassword);
                    return Task.FromResult(isValid);

                case nameof(Verification):
                    // This comparison runs only when Verification is the column being validated,
                    // against whatever PasswordText holds then. Two empty strings count as
                    // matching.
                    isValid = Verification == PasswordText;
                    ValidationError = (int)(isValid ? UI.ViewModel.ValidationError.None : UI.ViewModel.ValidationError.VerificationMismatch);
                    return Task.FromResult(isValid);

                default:
                    return Task.FromResult(true);
            }
        }
    }
}
