/*
 * A SHA-256 hash type; the platform supplies the hash algorithm that the base class runs.
 */
namespace CyveZo.Abstractions.Algorithm
{
    /// <summary>
    /// SHA-256, 256 bits.
    /// </summary>
    public abstract class Sha256 : HashAlgorithm
    {
        protected Sha256(System.Security.Cryptography.HashAlgorithm algorithm)
            : base(algorithm)
        {
        }
    }
}
