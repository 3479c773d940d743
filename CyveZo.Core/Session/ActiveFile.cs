using System;
using CyveZo.Abstractions;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using Newtonsoft.Json;

namespace CyveZo.Core.Session
{
    /// <summary>
    /// An encrypted file the user has worked with, and where its decrypted copy is while it is
    /// open. The identity that opened it is kept in memory only.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ActiveFile
    {
        public ActiveFile(IDataStore encryptedFileInfo, IDataStore decryptedFileInfo, ActiveFileStatus status, ActiveFileProperties properties, bool isShared, LogOnIdentity? identity)
            : this(encryptedFileInfo.FullName, decryptedFileInfo.FullName, status, properties, isShared)
        {
            Identity = identity ?? LogOnIdentity.Empty;
        }

        [JsonConstructor]
        private ActiveFile(string encryptedFullName, string decryptedFullName, ActiveFileStatus status, ActiveFileProperties properties, bool isShared)
        {
            EncryptedFullName = encryptedFullName;
            DecryptedFullName = decryptedFullName;
            Status = status;
            Properties = properties;
            IsShared = isShared;
        }

        [JsonProperty("encryptedFullName")]
        private string EncryptedFullName { get; }

        [JsonProperty("decryptedFullName")]
        private string DecryptedFullName { get; }

        [JsonProperty("status")]
        public ActiveFileStatus Status { get; }

        [JsonProperty("properties")]
        public ActiveFileProperties Properties { get; }

        /// <summary>
        /// True when the file can be opened by others than its owner.
        /// </summary>
        [JsonProperty("isShared")]
        public bool IsShared { get; }

        public LogOnIdentity Identity { get; private set; } = LogOnIdentity.Empty;

        public IDataStore EncryptedFileInfo
        {
            get { return TypeResolve.New<IDataStore>(EncryptedFullName); }
        }

        public IDataStore DecryptedFileInfo
        {
            get { return TypeResolve.New<IDataStore>(DecryptedFullName); }
        }

        public bool IsDecrypted
        {
            get { return Status.HasFlag(ActiveFileStatus.AssumedOpenAndDecrypted); }
        }

        /// <summary>
        /// True when the decrypted copy was written after it was last encrypted.
        /// </summary>
        public bool IsModified
        {
            get
            {
                IDataStore decrypted = DecryptedFileInfo;
                return IsDecrypted && decrypted.IsAvailable && decrypted.LastWriteTimeUtc > Properties.LastEncryptionWriteTimeUtc;
            }
        }

        public ActiveFileVisualStates VisualState
        {
            get
            {
                ActiveFileVisualStates state = ActiveFileVisualStates.None;
                if (IsDecrypted)
                {
                    state |= ActiveFileVisualStates.Decrypted;
                }
                if (IsShared)
                {
                    state |= ActiveFileVisualStates.Shared;
                }
                if (Properties.CryptoId != Guid.Empty && Properties.CryptoId != CyveZoFile.CryptoId)
                {
                    state |= ActiveFileVisualStates.LowEncryption;
                }
                if (Status.HasFlag(ActiveFileStatus.Error))
                {
                    state |= ActiveFileVisualStates.Error;
                }
                return state;
            }
        }

        /// <summary>
        /// This file after its decrypted copy was encrypted again at the given write time.
        /// </summary>
        public ActiveFile Encrypted(DateTime decryptedWriteTimeUtc, DateTime nowUtc)
        {
            return new ActiveFile(EncryptedFullName, DecryptedFullName, Status, new ActiveFileProperties(nowUtc, decryptedWriteTimeUtc, Properties.CryptoId), IsShared) { Identity = Identity };
        }

        /// <summary>
        /// This file after its decrypted copy was wiped.
        /// </summary>
        public ActiveFile Closed(DateTime nowUtc)
        {
            return new ActiveFile(EncryptedFullName, DecryptedFullName, ActiveFileStatus.NotDecrypted, new ActiveFileProperties(nowUtc, Properties.LastEncryptionWriteTimeUtc, Properties.CryptoId), IsShared);
        }
    }
}
