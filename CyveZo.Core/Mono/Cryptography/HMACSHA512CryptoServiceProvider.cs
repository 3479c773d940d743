namespace CyveZo.Mono.Cryptography
{
    /// <summary>
    /// HMAC-SHA512 of System.Security.Cryptography, under the name a platform registers it by.
    /// </summary>
    public class HMACSHA512CryptoServiceProvider : System.Security.Cryptography.HMACSHA512
    {
    }
}
