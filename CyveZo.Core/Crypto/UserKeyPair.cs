/*
 * Holds a user's own key pair with its e-mail address and creation time, and exports it as a file
 * encrypted under a passphrase. Empty means "no key pair" and carries a null key pair, so ToArray
 * refuses it and Equals allows for it. Equality compares e-mail, time stamp and public key text;
 * hashing uses only the first two, so equal pairs always share a hash.
 */
using System;
using System.Text;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.UI;
using Newtonsoft.Json.Linq;

namespace CyveZo.Core.Service
{
    /// <summary>
    /// A user's own asymmetric key pair, with the e-mail address it belongs to and when it was made.
    /// </summary>
    public class UserKeyPair : IEquatable<UserKeyPair>
    {
        /// <summary>
        /// The constructor does not check the key pair, so Empty can hold null here; code that
        /// reads KeyPair must allow for null, as ToArray and Equals do.
        /// </summary>
        public static readonly UserKeyPair Empty = new UserKeyPair(EmailAddress.Empty, DateTime.MinValue, null!);

        public UserKeyPair(EmailAddress userEmail, DateTime timestamp, IAsymmetricKeyPair keyPair)
        {
            UserEmail = userEmail ?? throw new ArgumentNullException(nameof(userEmail));
            Timestamp = timestamp;
            KeyPair = keyPair;
        }

        public EmailAddress UserEmail { get; }

        public DateTime Timestamp { get; }

        public IAsymmetricKeyPair KeyPair { get; }

        /// <summary>
        /// The key pair as an encrypted file, readable only with the given passphrase: the e-mail,
        /// the time stamp and both keys as PEM, in JSON, encrypted in the CyveZo file format.
        /// </summary>
        public byte[] ToArray(Passphrase passphrase)
        {
            if (KeyPair == null)
            {
                throw new InvalidOperationException("The empty key pair cannot be exported.");
            }
            JObject json = new JObject
            {
                ["email"] = UserEmail.Address,
                ["timestamp"] = Timestamp,
                ["publickey"] = KeyPair.PublicKey.ToString(),
                ["privatekey"] = KeyPair.PrivateKey.ToString(),
            };
            byte[] clear = Encoding.UTF8.GetBytes(json.ToString());
            try
            {
                // The identity carries only the passphrase, so only that passphrase opens the
                // result; the inner file name comes from the public key's tag.
                return new CyveZoFile().Encrypt(clear, "keypair-" + KeyPair.PublicKey.Tag + ".txt", new LogOnIdentity(passphrase));
            }
            finally
            {
                // The clear bytes hold the private key, so they are zeroed whether Encrypt returns
                // or throws.
                Array.Clear(clear, 0, clear.Length);
            }
        }

        public bool Equals(UserKeyPair? other)
        {
            if (other is null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Two pairs whose key pairs are both null are equal when e-mail and time stamp match;
            // the private keys are never compared.
            return UserEmail == other.UserEmail && Timestamp == other.Timestamp && KeyPair?.PublicKey.ToString() == other.KeyPair?.PublicKey.ToString();
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as UserKeyPair);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(UserEmail, Timestamp);
        }

        public static bool operator ==(UserKeyPair? left, UserKeyPair? right)
        {
            return left is null ? right is null : left.Equals(right);
        }

        public static bool operator !=(UserKeyPair? left, UserKeyPair? right)
        {
            return !(left == right);
        }
    }
}
