using System.Collections.Generic;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// The licence policy of a viewer: on the free plan, files are only opened, not encrypted.
    /// </summary>
    public class ViewerLicensePolicy : LicensePolicy
    {
        protected override IEnumerable<LicenseCapability> FreeCapabilities
        {
            get { return new[] { LicenseCapability.ViewOnly }; }
        }
    }
}
