using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Runtime;
using CyveZo.Core.Service.Secrets;

namespace CyveZo.App.Shared.Helpers
{
    /// <summary>
    /// The free plan's limit on password manager entries: the signed-in user's plan and the number
    /// of secrets the user owns, as last fetched.
    /// </summary>
    public static class ViewModelHelper
    {
        /// <summary>
        /// The number of entries the free plan keeps.
        /// </summary>
        public const int FreeSecretsLimit = 6;

        /// <summary>
        /// The engine's licence policy, as last refreshed for the signed-in user.
        /// </summary>
        private static LicensePolicy? _licensePolicy;

        /// <summary>
        /// Raised each time the count is set, fetched or counted.
        /// </summary>
        public static event Action? OwnSecretsCountChanged;

        public static int OwnSecretsCount { get; private set { field = value; OwnSecretsCountChanged?.Invoke(); } }

        public static bool HasPaidSubscription => _licensePolicy?.Capabilities.Has(LicenseCapability.Premium) ?? false;

        public static bool HasBusinessSubscription => _licensePolicy?.Capabilities.Has(LicenseCapability.BusinessTools) ?? false;

        /// <summary>
        /// Has the engine's licence policy ask for the signed-in user's plan.
        /// </summary>
        public static async Task UpdateSubscriptionLevelAsync()
        {
            LicensePolicy licensePolicy = TypeResolve.New<LicensePolicy>();
            await licensePolicy.RefreshAsync(Resolve.KnownIdentities.DefaultEncryptionIdentity);
            _licensePolicy = licensePolicy;
        }

        /// <summary>
        /// Asks the engine how many secrets the signed-in user owns (those shared with the user
        /// do not count).
        /// </summary>
        public static async Task CheckFreeUserSecretsCountasync()
        {
            LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            if (identity == LogOnIdentity.Empty)
            {
                OwnSecretsCount = 0;
                return;
            }

            var secrets = await TypeResolve.New<LogOnIdentity, ISecretsService>(identity).ListAsync();
            OwnSecretsCount = secrets.Count(s => string.IsNullOrEmpty(s.Owner) || string.Equals(s.Owner, identity.UserEmail.Address, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A paid plan adds without limit; the free plan while under its limit.
        /// </summary>
        public static bool CanAddNewSecret()
        {
            return HasPaidSubscription || OwnSecretsCount < FreeSecretsLimit;
        }

        /// <summary>
        /// Counts a secret just added or deleted without asking the engine again.
        /// </summary>
        internal static void CountOwnSecret(int change)
        {
            OwnSecretsCount = Math.Max(0, OwnSecretsCount + change);
        }
    }
}
