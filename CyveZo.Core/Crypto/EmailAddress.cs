using System;
using System.Net.Mail;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// A parsed e-mail address. Addresses compare without regard to case, and the text form is
    /// the bare address without any display name.
    /// </summary>
    public class EmailAddress : IEquatable<EmailAddress>
    {
        public static readonly EmailAddress Empty = new EmailAddress(string.Empty);

        private EmailAddress(string address)
        {
            Address = address;
        }

        public string Address { get; }

        /// <summary>
        /// Parses an address, throwing <see cref="FormatException"/> when it is not one.
        /// </summary>
        public static EmailAddress Parse(string address)
        {
            if (!TryParse(address, out EmailAddress parsed))
            {
                throw new FormatException("Not a valid e-mail address.");
            }
            return parsed;
        }

        /// <summary>
        /// Parses an address. On failure the result is <see cref="Empty"/> and false is returned.
        /// </summary>
        public static bool TryParse(string? address, out EmailAddress parsed)
        {
            parsed = Empty;
            string text = address?.Trim() ?? string.Empty;
            if (text.Length == 0 || !MailAddress.TryCreate(text, out MailAddress? mail) || mail.Address != text || mail.Host.IndexOf('.') < 1)
            {
                return false;
            }
            parsed = new EmailAddress(mail.Address);
            return true;
        }

        public bool Equals(EmailAddress? other)
        {
            return other is not null && string.Equals(Address, other.Address, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as EmailAddress);
        }

        public override int GetHashCode()
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(Address);
        }

        public override string ToString()
        {
            return Address;
        }

        public static bool operator ==(EmailAddress? left, EmailAddress? right)
        {
            return left is null ? right is null : left.Equals(right);
        }

        public static bool operator !=(EmailAddress? left, EmailAddress? right)
        {
            return !(left == right);
        }
    }
}
