// Stands in for the account server that cannot be had: the data it keeps.
namespace AccountServer
{
    /// <summary>
    /// Everything the server keeps, saved as one JSON document when a data file is set.
    /// </summary>
    public class ServerData
    {
        public Dictionary<string, AccountRecord> Accounts { get; set; } = new Dictionary<string, AccountRecord>();

        public List<SecretRecord> Secrets { get; set; } = new List<SecretRecord>();

        public List<MessageRecord> Messages { get; set; } = new List<MessageRecord>();

        public List<NotificationRecord> Notifications { get; set; } = new List<NotificationRecord>();
    }

    public class AccountRecord
    {
        public string User { get; set; } = string.Empty;

        public int Status { get; set; }

        public int SubscriptionLevel { get; set; }

        public string Culture { get; set; } = string.Empty;

        /// <summary>
        /// The last verification code sent; empty once the password is set.
        /// </summary>
        public string Code { get; set; } = string.Empty;

        public string PasswordSalt { get; set; } = string.Empty;

        public string PasswordHash { get; set; } = string.Empty;

        public List<KeyRecord> Keys { get; set; } = new List<KeyRecord>();
    }

    public class KeyRecord
    {
        public string User { get; set; } = string.Empty;

        public string Thumbprint { get; set; } = string.Empty;

        public DateTime Timestamp { get; set; }

        public string PublicPem { get; set; } = string.Empty;

        public string PrivateEncryptedPem { get; set; } = string.Empty;

        /// <summary>
        /// The private key in PEM of a key pair the server made for an invited user; given only to
        /// that user, until the user's device sends the key pair back encrypted.
        /// </summary>
        public string PrivatePem { get; set; } = string.Empty;
    }

    public class SecretRecord
    {
        public Guid SecretGuid { get; set; }

        public int SecretType { get; set; }

        public string Owner { get; set; } = string.Empty;

        public string EncryptedSecret { get; set; } = string.Empty;

        public List<SecretShareRecord> Shares { get; set; } = new List<SecretShareRecord>();

        public DateTime UpdatedUtc { get; set; }
    }

    /// <summary>
    /// A user a secret is shared with, and the secret's content encrypted for that user.
    /// </summary>
    public class SecretShareRecord
    {
        public string User { get; set; } = string.Empty;

        public string EncryptedSecret { get; set; } = string.Empty;
    }

    public class MessageRecord
    {
        public Guid Id { get; set; }

        public Guid ParentId { get; set; }

        public string Username { get; set; } = string.Empty;

        public List<ReceiverRecord> ReceiverList { get; set; } = new List<ReceiverRecord>();

        public string TheMessage { get; set; } = string.Empty;

        public DateTime VisibleUntil { get; set; } = DateTime.MaxValue;

        public DateTime CreatedUtc { get; set; }

        /// <summary>
        /// The users (sender or receivers) who took the message off their lists.
        /// </summary>
        public List<string> DeletedBy { get; set; } = new List<string>();
    }

    public class ReceiverRecord
    {
        public string User { get; set; } = string.Empty;

        public DateTime ReadUtc { get; set; } = DateTime.MinValue;
    }

    public class NotificationRecord
    {
        public string User { get; set; } = string.Empty;

        public string EventType { get; set; } = string.Empty;

        public string Content { get; set; } = string.Empty;

        public DateTime CreatedUtc { get; set; }
    }
}
