using System;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// Creates an account on this device only, for when the account server cannot be reached: the
    /// account is kept in the work folder under the new password, and signs in offline.
    /// </summary>
    public class CreateNewAccountViewModel : NewPasswordViewModel
    {
        public CreateNewAccountViewModel(string passphrase, EmailAddress email)
            : base(passphrase, passphrase)
        {
            UserEmail = email ?? throw new ArgumentNullException(nameof(email));
            CreateAccount = new AsyncDelegateAction<object?>(o => CreateAccountAsync());
        }

        public EmailAddress UserEmail { get; }

        public IAsyncAction CreateAccount { get; }

        private async Task CreateAccountAsync()
        {
            LogOnIdentity identity = new LogOnIdentity(UserEmail, new Passphrase(PasswordText));
            UserAccount account = new UserAccount
            {
                UserName = UserEmail.Address,
                AccountStatus = AccountStatus.LocalOnly,
            };
            await new LocalAccountService(identity, Resolve.WorkFolder.FileInfo).SaveAsync(account).ConfigureAwait(false);
            Resolve.UserSettings.UserEmail = UserEmail.Address;
        }
    }
}
