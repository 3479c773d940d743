/*
 * A SHA-1 hash type; the platform supplies the hash algorithm that the base class runs.
 */
namespace CyveZo.Abstractions.Algorithm
{
    /// <summary>
    /// SHA-1, 160 bits.
    /// </summary>
    public abstract class Sha1 : HashAlgorithm
    {
        protected Sha1(System.Security.Cryptography.HashAlgorithm algorithm)
            : base(algorithm)
        {
        }
    }
}
