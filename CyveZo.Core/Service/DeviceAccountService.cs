/*
 * Pairs a local account service with a remote one and sends each call through
 * OnlineOrLocal.CallAsync, which is given the remote call first and the local call second. An
 * account read from the remote side is saved locally before it is returned, which is what lets the
 * local side answer for it later.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using CyveZo.Api.Model;
using CyveZo.Core.UI;

namespace CyveZo.Core.Service
{
    /// <summary>
    /// The remote account service while online, else the local one. An account had from the
    /// remote side is kept by the local side for offline use.
    /// </summary>
    public class DeviceAccountService : IAccountService
    {
        private readonly LocalAccountService _localService;

        private readonly IAccountService _remoteService;

        public DeviceAccountService(LocalAccountService localService, IAccountService remoteService)
        {
            _localService = localService ?? throw new ArgumentNullException(nameof(localService));
            _remoteService = remoteService ?? throw new ArgumentNullException(nameof(remoteService));
        }

        public IAccountService Refresh()
        {
            // Only the remote side is refreshed. The same local service is kept, so its saved
            // account carries over.
            return new DeviceAccountService(_localService, _remoteService.Refresh());
        }

        public Task<AccountStatus> StatusAsync(EmailAddress email)
        {
            // Both calls are lambdas, so neither service is touched until CallAsync runs the one
            // it picks.
            return OnlineOrLocal.CallAsync(() => _remoteService.StatusAsync(email), () => _localService.StatusAsync(email));
        }

        public Task SignupAsync(EmailAddress email, CultureInfo culture, string utmTag)
        {
            return OnlineOrLocal.CallAsync(() => _remoteService.SignupAsync(email, culture, utmTag), () => _localService.SignupAsync(email, culture, utmTag));
        }

        public Task<bool> PasswordResetAsync(string verificationCode)
        {
            return OnlineOrLocal.CallAsync(() => _remoteService.PasswordResetAsync(verificationCode), () => _localService.PasswordResetAsync(verificationCode));
        }

        public Task<UserAccount> AccountAsync()
        {
            return OnlineOrLocal.CallAsync(async () =>
            {
                UserAccount account = await _remoteService.AccountAsync().ConfigureAwait(false);
                // The save is awaited before returning, so a failing save makes the remote branch
                // fail, even though the account was read.
                await _localService.SaveAsync(account).ConfigureAwait(false);
                return account;
            }, () => _localService.AccountAsync());
        }

        public Task<bool> CreateSubscriptionByGooglePaymentAsync(GooglePurchaseInfo googlePurchaseInfo)
        {
            return OnlineOrLocal.CallAsync(() => _remoteService.CreateSubscriptionByGooglePaymentAsync(googlePurchaseInfo), () => _localService.CreateSubscriptionByGooglePaymentAsync(googlePurchaseInfo));
        }
    }
}
