using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Api;
using CyveZo.Common;
using CyveZo.Api.Model;
using CyveZo.Core.Crypto;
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
        /// Makes the passphrase that of the signed-in account: its key pairs go to the server
        /// encrypted with the new passphrase, then the server password is changed, then the
        /// signed-in identity here takes the new passphrase. False when the server refuses.
        /// </summary>
        public async Task<bool> ChangePassphraseAsync(Crypto.Passphrase passphrase)
        {
            LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            CyveZoApiClient client = Client(identity);
            try
            {
                await client.PutMyAccountKeysAsync(identity.UserKeyPairs.Select(keyPair => new AccountKey
                {
                    User = keyPair.UserEmail.Address,
                    Thumbprint = keyPair.KeyPair.PublicKey.Tag,
                    Timestamp = keyPair.Timestamp,
                    PublicPem = keyPair.KeyPair.PublicKey.ToString(),
                    PrivateEncryptedPem = Convert.ToBase64String(keyPair.ToArray(passphrase)),
                }).ToList()).ConfigureAwait(false);
                if (!await client.PutMyAccountPasswordAsync(passphrase.Text).ConfigureAwait(false))
                {
                    return false;
                }
            }
            catch (ApiException)
            {
                return false;
            }
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(identity.UserKeyPairs, passphrase)).ConfigureAwait(false);
            return true;
        }

        /// <summary>
        /// Whether the service's identity signs in to its account.
        /// </summary>
        public async Task<bool> IsIdentityValidAsync()
        {
            try
            {
                await _service.Refresh().AccountAsync().ConfigureAwait(false);
                return true;
            }
            catch (UnauthorizedException)
            {
                return false;
            }
        }

        /// <summary>
        /// Whether the signed-in account's subscription renews itself.
        /// </summary>
        public Task<bool> AutoRenewalStatusAsync()
        {
            return Client(Resolve.KnownIdentities.DefaultEncryptionIdentity).GetMyAccountAutoRenewalAsync();
        }

        /// <summary>
        /// Deletes the signed-in account on the server; true when it is gone.
        /// </summary>
        public Task<bool> DeleteUserAsync()
        {
            return Client(Resolve.KnownIdentities.DefaultEncryptionIdentity).DeleteMyAccountAsync();
        }

        private static CyveZoApiClient Client(LogOnIdentity identity)
        {
            return new CyveZoApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout);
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
