/*
 * Marks an HMAC-SHA1 type; a platform type passes its own keyed hash algorithm to the base class.
 */
namespace CyveZo.Abstractions.Algorithm
{
    /// <summary>
    /// HMAC over SHA-1.
    /// </summary>
    public abstract class CyveZoHMACSHA1 : KeyedHashAlgorithm
    {
        protected CyveZoHMACSHA1(System.Security.Cryptography.KeyedHashAlgorithm algorithm)
            : base(algorithm)
        {
        }
    }
}
