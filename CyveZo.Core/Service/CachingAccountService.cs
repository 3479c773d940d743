/*
 * Decorates another account service with the shared cache. Reads go through GetItemAsync with a
 * key. Calls that change the account remove the affected keys after the inner service finishes, so
 * the next read asks the service again.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.Common;
using CyveZo.Core.UI;

namespace CyveZo.Core.Service
{
    /// <summary>
    /// Keeps the answers of another account service in the cache. The status of an address is
    /// kept for all; the account only for this instance, as it depends on the identity's
    /// passphrase. A call that changes the account forgets what it changes.
    /// </summary>
    public class CachingAccountService : IAccountService
    {
        /// <summary>
        /// Static, so every instance reads and clears the same status entries.
        /// </summary>
        private static readonly CacheKey _statusKey = CacheKey.RootKey.Subkey(nameof(CachingAccountService)).Subkey(nameof(StatusAsync));

        private readonly IAccountService _service;

        private readonly ICache _cache = TypeResolve.New<ICache>();

        /// <summary>
        /// A new GUID per instance keeps one instance's cached account apart from another's.
        /// </summary>
        private readonly CacheKey _instanceKey = CacheKey.RootKey.Subkey(nameof(CachingAccountService)).Subkey(Guid.NewGuid().ToString("N"));

        public CachingAccountService(IAccountService service)
        {
            _service = service ?? throw new ArgumentNullException(nameof(service));
        }

        public IAccountService Refresh()
        {
            _cache.RemoveItem(_statusKey);
            _cache.RemoveItem(_instanceKey);
            // The new instance wraps the inner service's refreshed instance and gets a new GUID,
            // so its account cache starts empty.
            return new CachingAccountService(_service.Refresh());
        }

        public Task<AccountStatus> StatusAsync(EmailAddress email)
        {
            return _cache.GetItemAsync(StatusKey(email), () => _service.StatusAsync(email));
        }

        public async Task SignupAsync(EmailAddress email, CultureInfo culture, string utmTag)
        {
            _cache.RemoveItem(StatusKey(email));
            await _service.SignupAsync(email, culture, utmTag).ConfigureAwait(false);
            // Removed again after signup, since a status read during the signup may have cached
            // the old answer. If signup throws, only the first removal happens.
            _cache.RemoveItem(StatusKey(email));
        }

        public async Task<bool> PasswordResetAsync(string verificationCode)
        {
            bool isReset = await _service.PasswordResetAsync(verificationCode).ConfigureAwait(false);
            // Runs only after the reset returns, whether true or false. An exception skips both
            // removals.
            _cache.RemoveItem(_statusKey);
            _cache.RemoveItem(_instanceKey);
            return isReset;
        }

        public Task<UserAccount> AccountAsync()
        {
            return _cache.GetItemAsync(_instanceKey.Subkey(nameof(AccountAsync)), () => _service.AccountAsync());
        }

        public async Task<bool> CreateSubscriptionByGooglePaymentAsync(GooglePurchaseInfo googlePurchaseInfo)
        {
            bool isCreated = await _service.CreateSubscriptionByGooglePaymentAsync(googlePurchaseInfo).ConfigureAwait(false);
            // A subscription changes this account, but not the status kept for an address.
            _cache.RemoveItem(_instanceKey);
            return isCreated;
        }

        private static CacheKey StatusKey(EmailAddress email)
        {
            return _statusKey.Subkey(email.Address.ToLowerInvariant());
        }
    }
}
