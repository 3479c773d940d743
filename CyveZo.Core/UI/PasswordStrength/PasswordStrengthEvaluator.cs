using System;
using System.Linq;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// Grades a passphrase by an estimate of its entropy: its length times the bits of the kinds of
    /// characters it uses, repeated characters counting once.
    /// </summary>
    public class PasswordStrengthEvaluator
    {
        private readonly int _strongBits;

        private readonly int _minimumLength;

        /// <param name="strongBits">The estimated bits from which a passphrase is Strong.</param>
        /// <param name="minimumLength">The length under which a passphrase is Unacceptable.</param>
        public PasswordStrengthEvaluator(int strongBits, int minimumLength)
        {
            _strongBits = strongBits;
            _minimumLength = minimumLength;
        }

        /// <summary>
        /// The estimated entropy as a percentage of that of a strong passphrase, at most 100.
        /// </summary>
        public int PercentStrength(string candidate)
        {
            return (int)Math.Min(100, Math.Round(100 * EstimatedBits(candidate ?? string.Empty) / _strongBits));
        }

        public PasswordStrength Evaluate(string candidate)
        {
            candidate = candidate ?? string.Empty;
            if (candidate.Length < _minimumLength)
            {
                return PasswordStrength.Unacceptable;
            }
            int percent = PercentStrength(candidate);
            if (percent >= 100)
            {
                return PasswordStrength.Strong;
            }
            if (percent >= 70)
            {
                return PasswordStrength.Good;
            }
            if (percent >= 40)
            {
                return PasswordStrength.Weak;
            }
            return PasswordStrength.Bad;
        }

        private static double EstimatedBits(string candidate)
        {
            int alphabet = 0;
            alphabet += candidate.Any(char.IsLower) ? 26 : 0;
            alphabet += candidate.Any(char.IsUpper) ? 26 : 0;
            alphabet += candidate.Any(char.IsDigit) ? 10 : 0;
            alphabet += candidate.Any(c => !char.IsLetterOrDigit(c)) ? 33 : 0;
            if (alphabet == 0)
            {
                return 0;
            }
            return candidate.Distinct().Count() * Math.Log(alphabet, 2);
        }
    }
}
