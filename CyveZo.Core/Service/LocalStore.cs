using System;
using System.IO;
using System.Text;
using CyveZo.Api;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using Newtonsoft.Json;

namespace CyveZo.Core.Service
{
    /// <summary>
    /// What a local service keeps for one user in the work folder: one file a kind of data, in a
    /// folder named by a hash of the user's address, encrypted with the user's passphrase in the
    /// encrypted file format. Only the passphrase that wrote the data reads it back.
    /// </summary>
    internal class LocalStore<T> where T : class
    {
        /// <summary>
        /// Account lookups running at the same moment keep the same files: one at a time.
        /// </summary>
        private static readonly object _fileLock = new object();

        private readonly LogOnIdentity _identity;

        private readonly IDataStore _file;

        public LocalStore(LogOnIdentity identity, IDataContainer workFolder, string name)
        {
            _identity = identity ?? throw new ArgumentNullException(nameof(identity));
            _file = WorkFolder.UserFolder(workFolder, identity.UserEmail).FileItemInfo(name + ".axx");
        }

        public bool Exists
        {
            get { return _file.IsAvailable; }
        }

        /// <summary>
        /// The data kept, or null when there is none.
        /// </summary>
        /// <exception cref="UnauthorizedException">The identity's passphrase is not the one the
        /// data was kept with.</exception>
        public T? Load()
        {
            if (!_file.IsAvailable)
            {
                return null;
            }

            byte[] encrypted;
            lock (_fileLock)
            {
                using (Stream stream = _file.OpenRead())
                using (MemoryStream memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    encrypted = memory.ToArray();
                }
            }
            try
            {
                byte[] clear = new CyveZoFile().Decrypt(encrypted, new LogOnIdentity(_identity.Passphrase), out _);
                return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(clear));
            }
            catch (FileOperationException foex) when (foex.ErrorStatus == ErrorStatus.InvalidKey)
            {
                throw new UnauthorizedException("The passphrase does not open what is kept on this device for " + _identity.UserEmail.Address + ".");
            }
        }

        /// <summary>
        /// Keeps the data, replacing what was kept. An identity without a passphrase keeps nothing.
        /// </summary>
        public void Save(T value)
        {
            if (_identity.Passphrase == Passphrase.Empty || _identity.UserEmail.Address.Length == 0)
            {
                return;
            }

            byte[] clear = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
            byte[] encrypted = new CyveZoFile().Encrypt(clear, _file.Name, new LogOnIdentity(_identity.Passphrase));
            lock (_fileLock)
            {
                _file.Container.CreateFolder();
                using (Stream stream = _file.OpenWrite())
                {
                    stream.Write(encrypted, 0, encrypted.Length);
                }
            }
        }
    }
}
