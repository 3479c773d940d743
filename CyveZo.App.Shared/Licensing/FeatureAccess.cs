using CyveZo.Abstractions;
using CyveZo.App.Entitlement.Contracts;
using CyveZo.Content;
using CyveZo.Core.Runtime;

namespace CyveZo.App.Shared.Licensing
{
    /// <summary>
    /// What the signed-in user's plan lets open now: the engine's licence policy for capabilities,
    /// the usage provider for counted uses. Reads current state on every call.
    /// </summary>
    public static class FeatureAccess
    {
        /// <summary>
        /// The name of the signed-in user's plan.
        /// </summary>
        public static string PlanName
        {
            get
            {
                LicenseCapabilities capabilities = TypeResolve.New<LicensePolicy>().Capabilities;
                if (capabilities.Has(LicenseCapability.BusinessTools))
                {
                    return Resource.BusinessLabel;
                }
                if (capabilities.Has(LicenseCapability.Premium))
                {
                    return Resource.PremiumLabel;
                }
                if (capabilities.Has(LicenseCapability.ViewOnly))
                {
                    return Resource.ViewerTitle;
                }
                return Resource.FreeLabel;
            }
        }

        /// <summary>
        /// True when a capability is given and the plan lacks it; no capability is never locked.
        /// </summary>
        public static bool IsLocked(LicenseCapability? capability)
        {
            return capability is not null && !TypeResolve.New<LicensePolicy>().Capabilities.Has(capability.Value);
        }

        /// <summary>
        /// True while the feature's counted uses are not spent.
        /// </summary>
        public static bool CanUse(FeatureKey feature)
        {
            return !TypeResolve.New<IFeatureUsageProvider>().GetUsage(feature).IsExhausted;
        }
    }
}
