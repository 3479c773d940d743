using System;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Utility;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.Models
{
    /// <summary>
    /// The sign-up page: whether it is shown, the account it creates, and how it was left.
    /// </summary>
    public class RegisterViewModel : ViewModelBase
    {
        public RegisterViewModel()
        {
            CreateAccountModel = new LogOnAccountViewModel(TypeResolve.New<UserSettings>(), string.Empty);
            ErrorMessage = string.Empty;
        }

        /// <summary>
        /// Raised with true when the sign-up page is to be shown, with false when it is to be hidden.
        /// </summary>
        public event Action<bool>? OnVisibilityOfUserSignUpChanged;

        /// <summary>
        /// The address and passphrase of the account being created.
        /// </summary>
        public LogOnAccountViewModel CreateAccountModel { get; }

        public string ErrorMessage
        {
            get { return GetProperty<string>(nameof(ErrorMessage)); }
            set { SetProperty(nameof(ErrorMessage), value ?? string.Empty); }
        }

        public bool ShowSignUp
        {
            get { return GetProperty<bool>(nameof(ShowSignUp)); }
            set
            {
                if (SetProperty(nameof(ShowSignUp), value))
                {
                    OnVisibilityOfUserSignUpChanged?.Invoke(value);
                }
            }
        }

        /// <summary>
        /// How the sign-up page was left: OK once the account is created and verified.
        /// </summary>
        public DialogResult DialogResult
        {
            get { return GetProperty<DialogResult>(nameof(DialogResult)); }
            set { SetProperty(nameof(DialogResult), value); }
        }

        /// <summary>
        /// Shows the sign-up page, filled with the passphrase and address given, and waits until it
        /// is left.
        /// </summary>
        public async Task ShowDialog(string passphrase, EmailAddress email)
        {
            CreateAccountModel.UserEmail = email.Address;
            CreateAccountModel.PasswordText = passphrase;
            DialogResult = DialogResult.None;
            ShowSignUp = true;
            while (DialogResult == DialogResult.None)
            {
                await Task.Delay(100).ConfigureAwait(false);
            }
            ShowSignUp = false;
        }
    }
}
