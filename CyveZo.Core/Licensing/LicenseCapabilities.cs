/*
 * Holds the set of capabilities a plan grants, together with the crypto policy that goes with it,
 * and answers whether one capability is present.
 */
using System;
using System.Collections.Generic;
using CyveZo.Core.Crypto;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// The capabilities of a plan, and the crypto policy that goes with it.
    /// </summary>
    public class LicenseCapabilities
    {
        private readonly HashSet<LicenseCapability> _capabilities;

        public LicenseCapabilities(IEnumerable<LicenseCapability> capabilities, ICryptoPolicy cryptoPolicy)
        {
            // The capabilities are copied into a set, so duplicates collapse and later changes to
            // the caller's sequence have no effect. Null for either argument throws
            // ArgumentNullException.
            _capabilities = new HashSet<LicenseCapability>(capabilities ?? throw new ArgumentNullException(nameof(capabilities)));
            CryptoPolicy = cryptoPolicy ?? throw new ArgumentNullException(nameof(cryptoPolicy));
        }

        public ICryptoPolicy CryptoPolicy { get; }

        public bool Has(LicenseCapability capability)
        {
            return _capabilities.Contains(capability);
        }
    }
}
