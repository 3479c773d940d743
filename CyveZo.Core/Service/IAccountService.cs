using System.Globalization;
using System.Threading.Tasks;
using CyveZo.Api.Model;
using CyveZo.Core.UI;

namespace CyveZo.Core.Service
{
    /// <summary>
    /// The account of an identity, and the status of any address: on the account server, on this
    /// device, or the one or the other as the application is online or not.
    /// </summary>
    public interface IAccountService
    {
        /// <summary>
        /// The same service, but asking again for what it answers instead of answering from what it
        /// has kept.
        /// </summary>
        IAccountService Refresh();

        Task<AccountStatus> StatusAsync(EmailAddress email);

        /// <summary>
        /// Asks for an account for the address, and for a verification code sent to it.
        /// </summary>
        Task SignupAsync(EmailAddress email, CultureInfo culture, string utmTag);

        /// <summary>
        /// With the verification code sent to the identity's address, makes the identity's
        /// passphrase the password of its account. False when the code is not the one sent.
        /// </summary>
        Task<bool> PasswordResetAsync(string verificationCode);

        /// <summary>
        /// The identity's account: signing in. Throws UnauthorizedException when the identity is
        /// not that of an account.
        /// </summary>
        Task<UserAccount> AccountAsync();

        /// <summary>
        /// Sends a Google Play purchase for the account server to check; true when it took it.
        /// </summary>
        Task<bool> CreateSubscriptionByGooglePaymentAsync(GooglePurchaseInfo googlePurchaseInfo);
    }
}
