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
        }

        public IEnumerable<AccountProperties> AccountProperties
        {
            get { return GetProperty<IEnumerable<AccountProperties>>(nameof(AccountProperties)) ?? Enumerable.Empty<AccountProperties>(); }
            private set { SetProperty(nameof(AccountProperties), value); }
        }

        public static async Task<ManageAccountViewModel> CreateAsync(AccountStorage accountStorage)
        {
            ManageAccountViewModel viewModel = new ManageAccountViewModel();
            viewModel.AccountProperties = (await accountStorage.AllKeyPairsAsync().ConfigureAwait(false)).Select(key => new AccountProperties(key.User, key.Timestamp)).ToList();
            return viewModel;
        }
    }
}
