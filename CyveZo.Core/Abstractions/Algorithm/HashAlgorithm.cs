using System;
using System.IO;

namespace CyveZo.Abstractions.Algorithm
{
    /// <summary>
    /// A hash algorithm, as a platform provides it. A derived type hands the platform's algorithm
    /// to the constructor.
    /// </summary>
    public abstract class HashAlgorithm : IDisposable
    {
        private readonly System.Security.Cryptography.HashAlgorithm _algorithm;

        protected HashAlgorithm(System.Security.Cryptography.HashAlgorithm algorithm)
        {
            _algorithm = algorithm;
        }

        /// <summary>
        /// The size of the hash in bits.
        /// </summary>
        public int HashSize
        {
            get { return _algorithm.HashSize; }
        }

        /// <summary>
        /// The hash after <see cref="TransformFinalBlock"/>.
        /// </summary>
        public byte[] Hash
        {
            get { return _algorithm.Hash!; }
        }

        public byte[] ComputeHash(byte[] buffer)
        {
            return _algorithm.ComputeHash(buffer);
        }

        public byte[] ComputeHash(byte[] buffer, int offset, int count)
        {
            return _algorithm.ComputeHash(buffer, offset, count);
        }

        public byte[] ComputeHash(Stream stream)
        {
            return _algorithm.ComputeHash(stream);
        }

        public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[]? outputBuffer, int outputOffset)
        {
            return _algorithm.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
        }

        public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
        {
            return _algorithm.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
        }

        /// <summary>
        /// Starts a new hash.
        /// </summary>
        public void Initialize()
        {
            _algorithm.Initialize();
        }

        public void Dispose()
        {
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
