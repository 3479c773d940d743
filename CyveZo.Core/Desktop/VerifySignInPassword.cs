using System;
using System.Threading.Tasks;
using CyveZo.Core.Crypto;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// Asks the signed-in user for their password again before a step that needs it; the platform
    /// shows the dialog.
    /// </summary>
    public abstract class VerifySignInPasswordBase
    {
        /// <summary>
        /// True when the user entered the password and accepted.
        /// </summary>
        protected abstract bool VerifyDialog(string description);
    }

    /// <summary>
    /// The password of the signed-in identity, entered again: valid when it is that identity's.
    /// </summary>
    public class VerifySignInPasswordViewModel : ViewModelBase, IPasswordEntry
    {
        private readonly LogOnIdentity _identity;

        public VerifySignInPasswordViewModel(LogOnIdentity identity)
        {
            _identity = identity ?? throw new ArgumentNullException(nameof(identity));
            PasswordText = string.Empty;
        }

        public string PasswordText
        {
            get { return GetProperty<string>(nameof(PasswordText)) ?? string.Empty; }
            set { SetProperty(nameof(PasswordText), value ?? string.Empty); }
        }

        public bool ShowPassword
        {
            get { return GetProperty<bool>(nameof(ShowPassword)); }
            set { SetProperty(nameof(ShowPassword), value); }
        }

        protected override Task<bool> ValidateAsync(string columnName)
        {
            if (columnName != nameof(PasswordText))
            {
                return Task.FromResult(true);
            }
            bool isValid = PasswordText.Length > 0 && new Passphrase(PasswordText) == _identity.Passphrase;
            ValidationError = (int)(isValid ? UI.ViewModel.ValidationError.None : UI.ViewModel.ValidationError.WrongPassphrase);
            return Task.FromResult(isValid);
        }
    }
}
