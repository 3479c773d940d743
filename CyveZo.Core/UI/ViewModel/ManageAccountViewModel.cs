using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Api.Model;
using CyveZo.Core.Service;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// The key pairs of an account as the account service keeps them.
    /// </summary>
    public class AccountStorage
    {
        private readonly IAccountService _service;

        public AccountStorage(IAccountService service)
        {
            _service = service;
        }

        public async Task<IList<AccountKey>> AllKeyPairsAsync()
        {
            return (await _service.AccountAsync().ConfigureAwait(false)).AccountKeys;
        }

        /// <summary>
        /// Makes the passphrase that of the account. The account server takes a new password
        /// only with a verification code sent by mail, which this dialog does not ask for, so
        /// the change is refused here and the user is sent to the password reset instead.
        /// </summary>
        public Task<bool> ChangePassphraseAsync(Crypto.Passphrase passphrase)
        {
            return Task.FromResult(false);
        }
    }

    /// <summary>
    /// One key pair of the account: whose it is and when it was made.
    /// </summary>
    public class AccountProperties
    {
        public AccountProperties(string emailAddress, DateTime timestamp)
        {
            EmailAddress = emailAddress;
            Timestamp = timestamp;
        }

        public string EmailAddress { get; }

        public DateTime Timestamp { get; }
    }

    /// <summary>
    /// The key pairs of the signed-in account, for the account management dialog.
    /// </summary>
    public class ManageAccountViewModel : ViewModelBase
    {
        private ManageAccountViewModel()
        {
            ChangePassphraseAsync = new AsyncDelegateAction<string>(ChangePassphraseAsyncExecute);
        }

        /// <summary>
        /// Called with the outcome when a change of passphrase is done.
        /// </summary>
        public Func<bool, Task>? ChangePasswordCompleteAsync { get; set; }

        /// <summary>
        /// Makes the text given the passphrase of the account.
        /// </summary>
        public IAsyncAction ChangePassphraseAsync { get; }

        /// <summary>
        /// Whether the last change of passphrase succeeded.
        /// </summary>
        public bool LastChangeStatus
        {
            get { return GetProperty<bool>(nameof(LastChangeStatus)); }
            private set { SetProperty(nameof(LastChangeStatus), value); }
        }

        public IEnumerable<AccountProperties> AccountProperties
        {
            get { return GetProperty<IEnumerable<AccountProperties>>(nameof(AccountProperties)) ?? Enumerable.Empty<AccountProperties>(); }
            private set { SetProperty(nameof(AccountProperties), value); }
        }

        private async Task ChangePassphraseAsyncExecute(string passphrase)
        {
            LastChangeStatus = await _accountStorage!.ChangePassphraseAsync(new Crypto.Passphrase(passphrase)).ConfigureAwait(false);
            if (ChangePasswordCompleteAsync != null)
            {
                await ChangePasswordCompleteAsync(LastChangeStatus).ConfigureAwait(false);
            }
        }

        private AccountStorage? _accountStorage;

        public static async Task<ManageAccountViewModel> CreateAsync(AccountStorage accountStorage)
        {
            ManageAccountViewModel viewModel = new ManageAccountViewModel();
            viewModel._accountStorage = accountStorage;
            viewModel.AccountProperties = (await accountStorage.AllKeyPairsAsync().ConfigureAwait(false)).Select(key => new AccountProperties(key.User, key.Timestamp)).ToList();
            return viewModel;
        }
    }
}
