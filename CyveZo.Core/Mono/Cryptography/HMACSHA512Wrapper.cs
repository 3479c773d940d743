/*
 * Wraps a System.Security.Cryptography keyed hash, passing it unchanged to the abstract HMACSHA512
 * base.
 */
namespace CyveZo.Mono.Cryptography
{
    /// <summary>
    /// HMAC-SHA512 from System.Security.Cryptography.
    /// </summary>
    public class HMACSHA512Wrapper : CyveZo.Abstractions.Algorithm.HMACSHA512
    {
        public HMACSHA512Wrapper(System.Security.Cryptography.KeyedHashAlgorithm hmac)
            : base(hmac)
        {
        }
    }
}
