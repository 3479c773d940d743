using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.Common;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;
using CyveZo.Core.UI;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// The capabilities of the signed-in user's plan. The plan is the one the account server
    /// reports for the account; until it is asked, when it cannot be asked, and for an unpaid
    /// account, the plan is the free one.
    /// </summary>
    public class LicensePolicy
    {
        private LicenseCapabilities? _capabilities;

        public LicenseCapabilities Capabilities
        {
            get { return _capabilities ??= CapabilitiesFor(SubscriptionLevel.Free); }
        }

        /// <summary>
        /// Sets the capabilities from the plan of the identity's account.
        /// </summary>
        public async Task RefreshAsync(LogOnIdentity identity)
        {
            SubscriptionLevel level = SubscriptionLevel.Free;
            if (identity.UserEmail != EmailAddress.Empty)
            {
                try
                {
                    UserAccount account = await TypeResolve.New<LogOnIdentity, IAccountService>(identity).AccountAsync().ConfigureAwait(false);
                    level = account.SubscriptionLevel;
                }
                catch (ApiException)
                {
                    level = SubscriptionLevel.Free;
                }
            }
            _capabilities = CapabilitiesFor(level);
        }

        /// <summary>
        /// What the free plan allows: encryption of the standard kind.
        /// </summary>
        protected virtual IEnumerable<LicenseCapability> FreeCapabilities
        {
            get { return new[] { LicenseCapability.StandardEncryption, LicenseCapability.Encryption, LicenseCapability.Encrypt, LicenseCapability.EncryptFileEnabled, LicenseCapability.SharedLinks }; }
        }

        private LicenseCapabilities CapabilitiesFor(SubscriptionLevel level)
        {
            ISystemCryptoPolicy cryptoPolicies = TypeResolve.New<ISystemCryptoPolicy>();
            switch (level)
            {
                case SubscriptionLevel.Personal:
                case SubscriptionLevel.Premium:
                case SubscriptionLevel.PremiumV2:
                    return new LicenseCapabilities(PaidCapabilities(), cryptoPolicies.Premium);

                case SubscriptionLevel.Business:
                    return new LicenseCapabilities(PaidCapabilities().Concat(new[] { LicenseCapability.BusinessTools, LicenseCapability.MaximumPowerPackSharingPermission }), cryptoPolicies.Premium);

                default:
                    return new LicenseCapabilities(FreeCapabilities, cryptoPolicies.Free);
            }
        }

        /// <summary>
        /// Every capability but those of a lesser or of the business plan.
        /// </summary>
        private static IEnumerable<LicenseCapability> PaidCapabilities()
        {
            LicenseCapability[] notPaid = { LicenseCapability.ViewOnly, LicenseCapability.StandardEncryption, LicenseCapability.BusinessTools, LicenseCapability.MaximumPowerPackSharingPermission };
            return Enum.GetValues<LicenseCapability>().Except(notPaid);
        }
    }
}
