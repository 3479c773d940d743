using System;
using System.Collections.Generic;
using CyveZo.Core.UI;
using Newtonsoft.Json;

namespace CyveZo.Core.Crypto.Asymmetric
{
    /// <summary>
    /// Another user's (or one's own) public key, with the e-mail address it belongs to. The text
    /// form is the e-mail address, so lists show and parse it as such.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class UserPublicKey : IEquatable<UserPublicKey>
    {
        /// <summary>
        /// Compares keys by e-mail address only, to keep one key per person.
        /// </summary>
        public static readonly IEqualityComparer<UserPublicKey> EmailComparer = new EmailOnlyComparer();

        public UserPublicKey(EmailAddress email, IAsymmetricPublicKey publicKey)
        {
            Email = email ?? throw new ArgumentNullException(nameof(email));
            PublicKey = publicKey ?? throw new ArgumentNullException(nameof(publicKey));
        }

        [JsonConstructor]
        private UserPublicKey(string email, IAsymmetricPublicKey publicKey)
            : this(EmailAddress.Parse(email), publicKey)
        {
        }

        public EmailAddress Email { get; }

        [JsonProperty("email")]
        private string EmailText => Email.Address;

        [JsonProperty("publickey")]
        public IAsymmetricPublicKey PublicKey { get; }

        public bool Equals(UserPublicKey? other)
        {
            return other is not null && Email == other.Email && PublicKey.ToString() == other.PublicKey.ToString();
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as UserPublicKey);
        }

        public override int GetHashCode()
        {
            return Email.GetHashCode();
        }

        public override string ToString()
        {
            return Email.Address;
        }

        private class EmailOnlyComparer : IEqualityComparer<UserPublicKey>
        {
            public bool Equals(UserPublicKey? x, UserPublicKey? y)
            {
                return x is null ? y is null : y is not null && x.Email == y.Email;
            }

            public int GetHashCode(UserPublicKey obj)
            {
                return obj.Email.GetHashCode();
            }
        }
    }
}
