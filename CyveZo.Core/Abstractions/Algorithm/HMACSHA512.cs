/*
 * Marks an HMAC-SHA512 type whose work is done by the platform algorithm handed to the base class.
 */
namespace CyveZo.Abstractions.Algorithm
{
    /// <summary>
    /// HMAC over SHA-512.
    /// </summary>
    public abstract class HMACSHA512 : KeyedHashAlgorithm
    {
        protected HMACSHA512(System.Security.Cryptography.KeyedHashAlgorithm algorithm)
            : base(algorithm)
        {
        }
    }
}
