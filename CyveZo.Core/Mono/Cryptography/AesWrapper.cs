/*
 * Wraps a System.Security.Cryptography symmetric algorithm, passing it unchanged to the abstract
 * Aes base.
 */
namespace CyveZo.Mono.Cryptography
{
    /// <summary>
    /// AES from System.Security.Cryptography.
    /// </summary>
    public class AesWrapper : CyveZo.Abstractions.Algorithm.Aes
    {
        public AesWrapper(System.Security.Cryptography.SymmetricAlgorithm aes)
            : base(aes)
        {
        }
    }
}
