using System;
using System.Globalization;
using System.Threading.Tasks;
using CyveZo.Api.Model;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;

namespace CyveZo.Core.Service
{
    /// <summary>
    /// The remote side where there is no account server: every call fails as an unreachable
    /// server does, so a Device service turns to its local side.
    /// </summary>
    public class NullAccountService : IAccountService
    {
        public NullAccountService(LogOnIdentity identity)
        {
            ArgumentNullException.ThrowIfNull(identity);
        }

        public IAccountService Refresh()
        {
            return this;
        }

        public Task<AccountStatus> StatusAsync(EmailAddress email)
        {
            return Task.FromException<AccountStatus>(OnlineOrLocal.NoServer());
        }

        public Task SignupAsync(EmailAddress email, CultureInfo culture, string utmTag)
        {
            return Task.FromException(OnlineOrLocal.NoServer());
        }

        public Task<bool> PasswordResetAsync(string verificationCode)
        {
            return Task.FromException<bool>(OnlineOrLocal.NoServer());
        }

        public Task<UserAccount> AccountAsync()
        {
            return Task.FromException<UserAccount>(OnlineOrLocal.NoServer());
        }

        public Task<bool> CreateSubscriptionByGooglePaymentAsync(GooglePurchaseInfo googlePurchaseInfo)
        {
            return Task.FromException<bool>(OnlineOrLocal.NoServer());
        }
    }
}
