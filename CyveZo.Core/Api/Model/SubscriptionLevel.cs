namespace CyveZo.Api.Model
{
    /// <summary>
    /// The plan of an account. New accounts are Free.
    /// </summary>
    public enum SubscriptionLevel
    {
        Unknown = 0,
        Free,
        Limited,
        Personal,
        Premium,
        PremiumV2,
        Business,
    }
}
