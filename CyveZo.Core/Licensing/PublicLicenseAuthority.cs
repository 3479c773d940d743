namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// The licence authority of the published application: the account server.
    /// </summary>
    public class PublicLicenseAuthority : ILicenseAuthority
    {
    }
}
