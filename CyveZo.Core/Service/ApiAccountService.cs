/*
 * Forwards each account call to the generated API client and returns its task unchanged. Emails go
 * over the wire as their Address string. This class keeps nothing, so wrappers such as caching or
 * offline handling sit around it, not inside it.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Core.UI;

namespace CyveZo.Core.Service
{
    /// <summary>
    /// The account on the account server, through its API client.
    /// </summary>
    public class ApiAccountService : IAccountService
    {
        private readonly CyveZoApiClient _apiClient;

        public ApiAccountService(CyveZoApiClient apiClient)
        {
            _apiClient = apiClient ?? throw new ArgumentNullException(nameof(apiClient));
        }

        public IAccountService Refresh()
        {
            // Nothing is cached here, so refreshing is the same instance.
            return this;
        }

        public Task<AccountStatus> StatusAsync(EmailAddress email)
        {
            // Passes Address as is, without lowering its case.
            return _apiClient.GetAllAccountsUserStatusAsync(email.Address);
        }

        public Task SignupAsync(EmailAddress email, CultureInfo culture, string utmTag)
        {
            return _apiClient.PostAllAccountsUserAsync(email.Address, culture, utmTag);
        }

        public Task<bool> PasswordResetAsync(string verificationCode)
        {
            return _apiClient.PutAllAccountsUserPasswordAsync(verificationCode);
        }

        public Task<UserAccount> AccountAsync()
        {
            return _apiClient.GetMyAccountAsync();
        }

        public Task<bool> CreateSubscriptionByGooglePaymentAsync(GooglePurchaseInfo googlePurchaseInfo)
        {
            return _apiClient.PostMyAccountGooglePurchaseAsync(googlePurchaseInfo);
        }
    }
}
