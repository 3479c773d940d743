using System.Security.Cryptography;

namespace CyveZo.Core.Secrets
{
    /// <summary>
    /// Protects data for this process only: the key is random and lives in memory, so nothing
    /// protected here can be unprotected after the application ends.
    /// </summary>
    public class TransientProtectedData : Crypto.TransientProtectedData
    {
        public TransientProtectedData()
            : base(RandomNumberGenerator.GetBytes(32))
        {
        }
    }
}
