/*
 * Wraps a platform's SymmetricAlgorithm behind one AES type, so shared code can set the key, IV,
 * mode and padding and get encryptors and decryptors without knowing which platform made it. Every
 * property and method reads or writes the wrapped algorithm directly. The wrapper holds no state
 * of its own, and disposing it disposes the wrapped algorithm.
 */
using System;
using System.Security.Cryptography;

namespace CyveZo.Abstractions.Algorithm
{
    /// <summary>
    /// AES, as a platform provides it. A derived type hands the platform's algorithm to the
    /// constructor.
    /// </summary>
    public abstract class Aes : IDisposable
    {
        private readonly SymmetricAlgorithm _algorithm;

        protected Aes(SymmetricAlgorithm algorithm)
        {
            _algorithm = algorithm;
        }

        public byte[] Key
        {
            get { return _algorithm.Key; }
            set { _algorithm.Key = value; }
        }

        public byte[] IV
        {
            get { return _algorithm.IV; }
            set { _algorithm.IV = value; }
        }

        /// <summary>
        /// The key size in bits.
        /// </summary>
        public int KeySize
        {
            get { return _algorithm.KeySize; }
            // Setting a size drops the wrapped algorithm's current key, so set the size before
            // Key, not after.
            set { _algorithm.KeySize = value; }
        }

        /// <summary>
        /// The block size in bits.
        /// </summary>
        public int BlockSize
        {
            get { return _algorithm.BlockSize; }
        }

        public CipherMode Mode
        {
            get { return _algorithm.Mode; }
            set { _algorithm.Mode = value; }
        }

        public PaddingMode Padding
        {
            get { return _algorithm.Padding; }
            set { _algorithm.Padding = value; }
        }

        public ICryptoTransform CreateEncryptor()
        {
            return _algorithm.CreateEncryptor();
        }

        public ICryptoTransform CreateDecryptor()
        {
            return _algorithm.CreateDecryptor();
        }

        public void Dispose()
        {
            // SuppressFinalize keeps a derived type that adds a finalizer from running it after an
            // explicit Dispose.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _algorithm.Dispose();
            }
        }
    }
}
