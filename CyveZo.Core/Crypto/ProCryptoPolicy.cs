/*
 * Offers two policies, Free and Premium, each created once and told apart only by its name.
 */
namespace CyveZo.Core.Crypto
{
    /// <summary>
    /// The crypto policies of the full product.
    /// </summary>
    public class ProCryptoPolicy : ISystemCryptoPolicy
    {
        public ICryptoPolicy Free { get; } = new NamedCryptoPolicy(nameof(Free));

        public ICryptoPolicy Premium { get; } = new NamedCryptoPolicy(nameof(Premium));

        /// <summary>
        /// Carries only a name and adds no behavior of its own.
        /// </summary>
        private class NamedCryptoPolicy : ICryptoPolicy
        {
            public NamedCryptoPolicy(string name)
            {
                Name = name;
            }

            public string Name { get; }
        }
    }
}
