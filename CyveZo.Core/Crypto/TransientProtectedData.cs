using System;
using System.Security.Cryptography;
using System.Text;

namespace CyveZo.Core.Crypto
{
    /// <summary>
    /// Protects data with AES-GCM under a key derived from an application secret, so data
    /// protected on one run can be unprotected on the next while the secret stays the same. The
    /// entropy, when given, must be the same both ways.
    /// </summary>
    public class TransientProtectedData : IProtectedData
    {
        private readonly byte[] _key;

        public TransientProtectedData(string secretKey)
            : this(SHA256.HashData(Encoding.UTF8.GetBytes(secretKey ?? throw new ArgumentNullException(nameof(secretKey)))))
        {
        }

        protected TransientProtectedData(byte[] key)
        {
            _key = key;
        }

        public byte[] Protect(byte[] userData, byte[]? optionalEntropy)
        {
            byte[] protectedData = new byte[12 + 16 + userData.Length];
            Span<byte> nonce = protectedData.AsSpan(0, 12);
            RandomNumberGenerator.Fill(nonce);
            using (AesGcm aes = new AesGcm(_key, 16))
            {
                aes.Encrypt(nonce, userData, protectedData.AsSpan(28), protectedData.AsSpan(12, 16), optionalEntropy);
            }
            return protectedData;
        }

        /// <exception cref="CryptographicException">The data was not protected with this key
        /// and entropy, or was changed.</exception>
        public byte[] Unprotect(byte[] encryptedData, byte[]? optionalEntropy)
        {
            if (encryptedData.Length < 28)
            {
                throw new CryptographicException("The protected data is too short.");
            }
            byte[] userData = new byte[encryptedData.Length - 28];
            using (AesGcm aes = new AesGcm(_key, 16))
            {
                aes.Decrypt(encryptedData.AsSpan(0, 12), encryptedData.AsSpan(28), encryptedData.AsSpan(12, 16), userData, optionalEntropy);
            }
            return userData;
        }
    }
}
