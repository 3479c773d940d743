using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core.Crypto.Asymmetric;

namespace CyveZo.Core.Service
{
    /// <summary>
    /// Makes key pairs ahead, in the background, since a key pair takes long to make and a new
    /// account needs one at once.
    /// </summary>
    public class KeyPairService
    {
        private readonly int _firstBatchSize;

        private readonly int _bufferSize;

        private readonly int _keyBits;

        private readonly ConcurrentQueue<IAsymmetricKeyPair> _keyPairs = new ConcurrentQueue<IAsymmetricKeyPair>();

        /// <param name="firstBatchSize">How many key pairs Start makes; at least one.</param>
        /// <param name="bufferSize">How many key pairs are kept ready after one is taken.</param>
        /// <param name="keyBits">The size of the keys.</param>
        public KeyPairService(int firstBatchSize, int bufferSize, int keyBits)
        {
            _firstBatchSize = Math.Max(1, firstBatchSize);
            _bufferSize = bufferSize;
            _keyBits = keyBits;
        }

        public void Start()
        {
            Task.Run(() => Fill(_firstBatchSize));
        }

        /// <summary>
        /// A key pair made ahead, or a new one when none is ready.
        /// </summary>
        public IAsymmetricKeyPair New()
        {
            if (!_keyPairs.TryDequeue(out IAsymmetricKeyPair? keyPair))
            {
                keyPair = TypeResolve.New<IAsymmetricFactory>().CreateKeyPair(_keyBits);
            }
            if (_keyPairs.Count < _bufferSize)
            {
                Task.Run(() => Fill(_bufferSize));
            }
            return keyPair;
        }

        private void Fill(int count)
        {
            while (_keyPairs.Count < count)
            {
                _keyPairs.Enqueue(TypeResolve.New<IAsymmetricFactory>().CreateKeyPair(_keyBits));
            }
        }
    }
}
