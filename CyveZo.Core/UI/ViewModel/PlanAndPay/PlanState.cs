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
        /// <summary>
        /// The phone's names for a plan that runs, and for a run-out plan whose master key the
        /// business gave; the account server tells no end date, so PlanInformation sets neither.
        /// </summary>
        NotExpired,
        Expired_MasterKeyProvided,
    }
}
