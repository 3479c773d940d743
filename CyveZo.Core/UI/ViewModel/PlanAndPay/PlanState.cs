namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// Where the signed-in account stands with its plan, as the desktop's account status shows it.
    /// </summary>
    public enum PlanState
    {
        Unknown,
        HasPremium,
        HasBusiness,
        NoPremium,
        CanTryPremium,
        OfflineNoPremium,
    }
}
