using System;
using System.Threading.Tasks;
using CyveZo.Api.Model;

namespace CyveZo.App.Entitlement.Contracts
{
    /// <summary>
    /// The free plan's counted uses of the signed-in user.
    /// </summary>
    public interface IFeatureUsageProvider
    {
        /// <summary>
        /// Raised when a count or the plan changes.
        /// </summary>
        event Action? OnChange;

        /// <summary>
        /// True until the counts are initialized for a user.
        /// </summary>
        bool IsLoading { get; }

        Task InitializeAsync(string userEmail, SubscriptionLevel level);

        void SetTier(SubscriptionLevel level);

        FeatureUsage GetUsage(FeatureKey feature);

        /// <summary>
        /// Counts one use of the feature.
        /// </summary>
        void RecordUse(FeatureKey feature);
    }
}
