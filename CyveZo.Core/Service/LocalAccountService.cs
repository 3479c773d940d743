using System;
using System.Globalization;
using System.Threading.Tasks;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using CyveZo.Core.UI;
using Newtonsoft.Json;

namespace CyveZo.Core.Service
{
    /// <summary>
    /// The account as this device last had it from the account server, kept in the work folder
    /// encrypted with the identity's passphrase, so that a user once signed in can sign in again
    /// offline. The plan is not kept: offline, an account is on the free plan.
    /// </summary>
    public class LocalAccountService : IAccountService
    {
        private const string AccountName = "UserAccount";

        private readonly LogOnIdentity _identity;

        private readonly IDataContainer _workFolder;

        public LocalAccountService(LogOnIdentity identity, IDataContainer workFolder)
        {
            _identity = identity ?? throw new ArgumentNullException(nameof(identity));
            _workFolder = workFolder ?? throw new ArgumentNullException(nameof(workFolder));
        }

        public IAccountService Refresh()
        {
            return this;
        }

        /// <summary>
        /// LocalOnly for an account kept on this device, else CannotVerify: only the account server
        /// knows.
        /// </summary>
        public Task<AccountStatus> StatusAsync(EmailAddress email)
        {
            LocalStore<UserAccount> store = new LocalStore<UserAccount>(new LogOnIdentity(email, Passphrase.Empty), _workFolder, AccountName);
            return Task.FromResult(store.Exists ? AccountStatus.LocalOnly : AccountStatus.CannotVerify);
        }

        /// <summary>
        /// There is no account server to ask, so nothing is done.
        /// </summary>
        public Task SignupAsync(EmailAddress email, CultureInfo culture, string utmTag)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Only the account server knows the code it sent.
        /// </summary>
        public Task<bool> PasswordResetAsync(string verificationCode)
        {
            return Task.FromResult(false);
        }

        public Task<UserAccount> AccountAsync()
        {
            UserAccount? account = new LocalStore<UserAccount>(_identity, _workFolder, AccountName).Load();
            if (account == null)
            {
                throw new UnauthorizedException("No account is kept on this device for " + _identity.UserEmail.Address + ".");
            }
            return Task.FromResult(account);
        }

        /// <summary>
        /// A purchase is only checked by the account server.
        /// </summary>
        public Task<bool> CreateSubscriptionByGooglePaymentAsync(GooglePurchaseInfo googlePurchaseInfo)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// Keeps the account as the account server gave it, but on the free plan.
        /// </summary>
        public Task SaveAsync(UserAccount account)
        {
            UserAccount kept = JsonConvert.DeserializeObject<UserAccount>(JsonConvert.SerializeObject(account))!;
            kept.SubscriptionLevel = SubscriptionLevel.Free;
            new LocalStore<UserAccount>(_identity, _workFolder, AccountName).Save(kept);
            return Task.CompletedTask;
        }
    }
}
