/*
 * Checks the free plan's allowance of shared keys. A usage provider is registered and started for
 * a fresh user on the free tier, and twenty share-key uses are recorded while sharing stays
 * allowed. After that sharing is refused, and moving the same user to the premium tier allows it
 * again.
 */
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Entitlement.Entitlement;
using CyveZo.App.Entitlement.Services;
using CyveZo.App.Shared.Licensing;
using Xunit;

namespace CyveZo.Tests.App.Folders
{
    /// <summary>
    /// xUnit does not run tests of the same collection at the same time as each other.
    /// </summary>
    [Collection("App")]
    public class EntitlementTests : IClassFixture<AppFixture>
    {
        public EntitlementTests(AppFixture app)
        {
        }

        [Fact]
        public async Task SharedKeysRunOutOnTheFreePlanAndNeverOnAPaidOne()
        {
            TypeMap.Register.Singleton<IFeatureUsageProvider>(() => new FeatureUsageProvider());
            IFeatureUsageProvider usage = TypeResolve.New<IFeatureUsageProvider>();
            // A random user, so that usage recorded by other tests does not count against this
            // one.
            await usage.InitializeAsync(Guid.NewGuid().ToString("N") + "@example.test", SubscriptionLevel.Free);

            for (int i = 0; i < 20; ++i)
            {
                Assert.True(FeatureAccess.CanUse(FeatureKey.CreateShare));
                await new UserEntitlementService().InsertUserUsageCount(LimitedCapability.ShareKey, SubscriptionLevel.Free);
            }
            Assert.False(FeatureAccess.CanUse(FeatureKey.CreateShare));

            // The recorded count stays at twenty; only the tier changes.
            usage.SetTier(SubscriptionLevel.Premium);
            Assert.True(FeatureAccess.CanUse(FeatureKey.CreateShare));
        }
    }
}
