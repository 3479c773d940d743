using System.Collections.Generic;
using Newtonsoft.Json;

namespace CyveZo.Core.Crypto.Asymmetric
{
    /// <summary>
    /// Makes asymmetric keys, and the JSON converters that write and read them as text.
    /// </summary>
    public interface IAsymmetricFactory
    {
        IAsymmetricKeyPair CreateKeyPair(int bits);

        IAsymmetricPublicKey CreatePublicKey(string pem);

        IAsymmetricPrivateKey CreatePrivateKey(string pem);

        /// <summary>
        /// The converters a string serializer needs for the key types of this factory.
        /// </summary>
        IEnumerable<JsonConverter> GetSerializers();
    }
}
