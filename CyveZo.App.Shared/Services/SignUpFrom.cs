namespace CyveZo.App.Entitlement.Contracts
{
    /// <summary>
    /// Where the user came from to the plans page, which picks the plans it shows.
    /// </summary>
    public enum SignUpFrom
    {
        None,
        Premium,
        Business,
        Pricing,
        Upgrade,
    }
}
