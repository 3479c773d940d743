using CyveZo.Core.Runtime;

namespace CyveZo.Core.Verify
{
    /// <summary>
    /// The debug menu's "premium" licence policy. It grants nothing beyond the plan the account
    /// server reports for the account, so it is the normal policy under another name.
    /// </summary>
    public class PremiumForcedLicensePolicy : LicensePolicy
    {
    }

    /// <summary>
    /// The debug menu's "free" licence policy: the free plan, whatever the account's plan.
    /// </summary>
    public class FreeForcedLicensePolicy : LicensePolicy, IForcedFreeLicensePolicy
    {
    }

    /// <summary>
    /// A policy that stays on the free plan: the view models take its Capabilities without
    /// asking the account server.
    /// </summary>
    public interface IForcedFreeLicensePolicy
    {
    }
}
