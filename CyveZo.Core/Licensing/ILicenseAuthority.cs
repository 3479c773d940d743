namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// The authority that grants licences. Nothing on the device grants one: the plan is the one
    /// the account server reports (see <see cref="LicensePolicy"/>).
    /// </summary>
    public interface ILicenseAuthority
    {
    }
}
