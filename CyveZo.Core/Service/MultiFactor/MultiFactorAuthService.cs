using System.Threading.Tasks;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Crypto;

namespace CyveZo.Core.Authenticator.Service
{
    /// <summary>
    /// The second factor of signing in to an account: which one the account asks for, sending a
    /// code, and checking the code (TOTP of an authenticator app, or the code sent).
    /// </summary>
    public interface IMultiFactorAuthService
    {
        /// <summary>
        /// The factors the identity must give a code of before it signs in; None when it needs
        /// none, when the passphrase is not the account's or when the server cannot be asked (the
        /// sign-in itself then tells).
        /// </summary>
        Task<MultiFactorAuthType> RequiredAsync(LogOnIdentity identity);

        /// <summary>
        /// Sends a new code by e-mail or SMS; false when the factor is not on for the account.
        /// </summary>
        Task<bool> SendCodeAsync(LogOnIdentity identity, MultiFactorAuthType type);

        /// <summary>
        /// True when the code (of the authenticator app, or the one sent) is right; the identity
        /// may then sign in, remembered on the device for the days given (0: this time only).
        /// </summary>
        Task<bool> TOTPAsync(LogOnIdentity identity, string code, MultiFactorAuthType type, string device, int rememberDays);
    }

    /// <summary>
    /// The second factor on the account server set in the user's settings.
    /// </summary>
    public class MultiFactorAuthService : IMultiFactorAuthService
    {
        public async Task<MultiFactorAuthType> RequiredAsync(LogOnIdentity identity)
        {
            try
            {
                return await Client(identity).GetMyMultiFactorAsync().ConfigureAwait(false);
            }
            catch (ApiException)
            {
                // A wrong passphrase, or no server to ask: the sign-in itself then tells.
                return MultiFactorAuthType.None;
            }
        }

        public Task<bool> SendCodeAsync(LogOnIdentity identity, MultiFactorAuthType type)
        {
            return Client(identity).PostMyMultiFactorSendAsync(type);
        }

        public Task<bool> TOTPAsync(LogOnIdentity identity, string code, MultiFactorAuthType type, string device, int rememberDays)
        {
            return Client(identity).PostMyMultiFactorVerifyAsync(code, type, device, rememberDays);
        }

        private static MultiFactorApiClient Client(LogOnIdentity identity)
        {
            return new MultiFactorApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout);
        }
    }
}
