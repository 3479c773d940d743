using System;

namespace CyveZo.Core.Crypto
{
    /// <summary>
    /// A passphrase typed by the user. Two passphrases are equal when their text is equal, so
    /// comparisons with <see cref="Empty"/> work whatever instance holds the empty text.
    /// </summary>
    public class Passphrase : IEquatable<Passphrase>
    {
        public static readonly Passphrase Empty = new Passphrase(string.Empty);

        public Passphrase(string text)
        {
            Text = text ?? throw new ArgumentNullException(nameof(text));
        }

        public string Text { get; }

        public bool Equals(Passphrase? other)
        {
            return other is not null && string.Equals(Text, other.Text, StringComparison.Ordinal);
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as Passphrase);
        }

        public override int GetHashCode()
        {
            return StringComparer.Ordinal.GetHashCode(Text);
        }

        public static bool operator ==(Passphrase? left, Passphrase? right)
        {
            return left is null ? right is null : left.Equals(right);
        }

        public static bool operator !=(Passphrase? left, Passphrase? right)
        {
            return !(left == right);
        }
    }
}
