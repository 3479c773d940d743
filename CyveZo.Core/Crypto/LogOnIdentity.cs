using System;
using System.Collections.Generic;
using System.Linq;
using CyveZo.Api;
using CyveZo.Core.Service;
using CyveZo.Core.UI;

namespace CyveZo.Core.Crypto
{
    /// <summary>
    /// Who is encrypting or decrypting: an e-mail address, a passphrase and the user's own key
    /// pairs. The first key pair is the one new files are encrypted for.
    /// </summary>
    public class LogOnIdentity : IEquatable<LogOnIdentity>
    {
        public static readonly LogOnIdentity Empty = new LogOnIdentity(EmailAddress.Empty, Passphrase.Empty);

        public LogOnIdentity(EmailAddress userEmail, Passphrase passphrase)
            : this(userEmail, Array.Empty<UserKeyPair>(), passphrase)
        {
        }

        /// <summary>
        /// An identity for the given key pairs; its e-mail address is that of the first one.
        /// </summary>
        public LogOnIdentity(IEnumerable<UserKeyPair> userKeyPairs, Passphrase passphrase)
            : this((userKeyPairs ?? throw new ArgumentNullException(nameof(userKeyPairs))).FirstOrDefault()?.UserEmail ?? EmailAddress.Empty, userKeyPairs, passphrase)
        {
        }

        /// <summary>
        /// An identity of a passphrase alone, as for a file password.
        /// </summary>
        public LogOnIdentity(Passphrase passphrase)
            : this(EmailAddress.Empty, passphrase)
        {
        }

        private LogOnIdentity(EmailAddress userEmail, IEnumerable<UserKeyPair> userKeyPairs, Passphrase passphrase)
        {
            UserEmail = userEmail ?? throw new ArgumentNullException(nameof(userEmail));
            Passphrase = passphrase ?? throw new ArgumentNullException(nameof(passphrase));
            UserKeyPairs = userKeyPairs.Where(k => k != null && k != UserKeyPair.Empty).ToList();
        }

        public EmailAddress UserEmail { get; }

        public Passphrase Passphrase { get; }

        public IReadOnlyList<UserKeyPair> UserKeyPairs { get; }

        /// <summary>
        /// The key pairs of the business groups the user is in, copied from the account.
        /// </summary>
        public IList<CyveZo.Api.Model.AccountKey> GroupMasterKeyPairs { get; set; } = new List<CyveZo.Api.Model.AccountKey>();

        /// <summary>
        /// The key pair new files are encrypted for, or <see cref="UserKeyPair.Empty"/> when the
        /// identity has none.
        /// </summary>
        public UserKeyPair ActiveEncryptionKeyPair => UserKeyPairs.FirstOrDefault() ?? UserKeyPair.Empty;

        /// <summary>
        /// The credentials the API clients present for this identity.
        /// </summary>
        public RestIdentity ToRestIdentity()
        {
            return new RestIdentity(UserEmail.Address, Passphrase.Text);
        }

        public bool Equals(LogOnIdentity? other)
        {
            if (other is null)
            {
                return false;
            }
            return ReferenceEquals(this, other) || (UserEmail == other.UserEmail && Passphrase == other.Passphrase && UserKeyPairs.SequenceEqual(other.UserKeyPairs));
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as LogOnIdentity);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(UserEmail, Passphrase);
        }

        public static bool operator ==(LogOnIdentity? left, LogOnIdentity? right)
        {
            return left is null ? right is null : left.Equals(right);
        }

        public static bool operator !=(LogOnIdentity? left, LogOnIdentity? right)
        {
            return !(left == right);
        }
    }
}
