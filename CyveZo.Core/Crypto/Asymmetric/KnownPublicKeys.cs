using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CyveZo.Abstractions;
using CyveZo.Core.IO;

namespace CyveZo.Core.Crypto.Asymmetric
{
    /// <summary>
    /// The public keys of other users known on this device, one for each e-mail address, kept in
    /// a file of the work folder. Changes are written when the instance is disposed.
    /// </summary>
    public class KnownPublicKeys : IDisposable
    {
        private readonly IDataStore _store;

        private readonly IStringSerializer _serializer;

        private readonly List<UserPublicKey> _publicKeys;

        private bool _dirty;

        private KnownPublicKeys(IDataStore store, IStringSerializer serializer, IEnumerable<UserPublicKey> publicKeys)
        {
            _store = store;
            _serializer = serializer;
            _publicKeys = publicKeys.ToList();
        }

        public static KnownPublicKeys Load(IDataStore store, IStringSerializer serializer)
        {
            List<UserPublicKey>? publicKeys = null;
            if (store.IsAvailable)
            {
                using (StreamReader reader = new StreamReader(store.OpenRead()))
                {
                    publicKeys = serializer.Deserialize<List<UserPublicKey>>(reader.ReadToEnd());
                }
            }
            return new KnownPublicKeys(store, serializer, publicKeys ?? new List<UserPublicKey>());
        }

        public IEnumerable<UserPublicKey> PublicKeys
        {
            get { return _publicKeys.ToList(); }
        }

        /// <summary>
        /// Adds the key, replacing any key known for the same e-mail address.
        /// </summary>
        public void AddOrReplace(UserPublicKey publicKey)
        {
            _publicKeys.RemoveAll(k => k.Email == publicKey.Email);
            _publicKeys.Add(publicKey);
            _dirty = true;
        }

        /// <summary>
        /// Forgets the key known for the key's e-mail address.
        /// </summary>
        public void Remove(UserPublicKey publicKey)
        {
            if (_publicKeys.RemoveAll(k => k.Email == publicKey.Email) > 0)
            {
                _dirty = true;
            }
        }

        public void Dispose()
        {
            if (!_dirty)
            {
                return;
            }
            using (StreamWriter writer = new StreamWriter(_store.OpenWrite()))
            {
                writer.Write(_serializer.Serialize(_publicKeys));
            }
            _dirty = false;
        }
    }
}
