namespace CyveZo.App.Entitlement.Services
{
    /// <summary>
    /// A capability whose uses the free plan counts.
    /// </summary>
    public enum LimitedCapability
    {
        ShareKey,
    }
}
