using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.App.Entitlement.Contracts;

namespace CyveZo.App.Entitlement.Services
{
    /// <summary>
    /// Counts the uses of limited capabilities against the user's plan.
    /// </summary>
    public class UserEntitlementService
    {
        /// <summary>
        /// Counts one use of the capability. The plan given is the user's current one; a paid plan
        /// counts without limit.
        /// </summary>
        public Task InsertUserUsageCount(LimitedCapability capability, SubscriptionLevel subscriptionLevel)
        {
            IFeatureUsageProvider usage = TypeResolve.New<IFeatureUsageProvider>();
            usage.SetTier(subscriptionLevel);
            usage.RecordUse(FeatureOf(capability));
            return Task.CompletedTask;
        }

        private static FeatureKey FeatureOf(LimitedCapability capability)
        {
            // Sharing a key adds to the address book, the key share meter.
            return FeatureKey.KeyShare;
        }
    }
}
