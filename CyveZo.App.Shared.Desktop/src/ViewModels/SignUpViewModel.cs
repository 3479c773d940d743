/*
 * Keeps the sign-up form's state in plain auto-properties and derives every check from it again on
 * each read. These checks cover the e-mail domain against a list of free services, the country
 * against EU codes, the six code slots, and the password's rules and strength. MeetsRules reuses
 * the same rule properties on a throwaway instance. The two reset methods clear the second step
 * alone or the whole form.
 */
using System;
using System.Linq;
using CyveZo.Abstractions;
using CyveZo.Content;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.Desktop.ViewModels
{
    /// <summary>
    /// The account creation form: e-mail and, for a business, its details; the six code boxes; the
    /// password, its rules and its strength.
    /// </summary>
    public class SignUpViewModel
    {
        /// <summary>
        /// Counted in UTF-16 chars, so an eight-character password passes PwHasLength and a
        /// seven-character one does not.
        /// </summary>
        private const int MinimumLength = 8;

        /// <summary>
        /// Domains of free e-mail services: an address elsewhere suggests a business account.
        /// </summary>
        private static readonly string[] FreeEmailDomains =
        {
            "gmail.com", "googlemail.com", "outlook.com", "hotmail.com", "live.com", "msn.com", "yahoo.com",
            "icloud.com", "me.com", "aol.com", "gmx.com", "gmx.net", "web.de", "mail.com", "proton.me",
            "protonmail.com", "yandex.com", "zoho.com",
        };

        /// <summary>
        /// Countries of the European Union, whose businesses give a VAT number.
        /// </summary>
        private static readonly string[] EuCountries =
        {
            "AT", "BE", "BG", "HR", "CY", "CZ", "DK", "EE", "FI", "FR", "DE", "GR", "HU", "IE", "IT", "LV",
            "LT", "LU", "MT", "NL", "PL", "PT", "RO", "SK", "SI", "ES", "SE",
        };

        public string Email { get; set; } = string.Empty;

        public bool IsBusinessAccount { get; set; }

        public bool BusinessEmailSuggested { get; set; }

        public string OrganizationName { get; set; } = string.Empty;

        public string Country { get; set; } = string.Empty;

        public string VatNumber { get; set; } = string.Empty;

        /// <summary>
        /// The array is created once and never replaced. Its slots start null, and ResetStep2
        /// overwrites them with empty strings, which AllOtpFilled treats the same as null.
        /// </summary>
        public string[] OtpDigits { get; } = new string[6];

        public string Password { get; set; } = string.Empty;

        public string ConfirmPassword { get; set; } = string.Empty;

        public bool ShowPassword { get; set; }

        public bool ShowConfirmPassword { get; set; }

        public bool AllOtpFilled => OtpDigits.All(d => !string.IsNullOrEmpty(d));

        /// <summary>
        /// Whole-string match ignoring case, so a Country of "de" counts but a full country name
        /// never does.
        /// </summary>
        public bool IsEuCountry => EuCountries.Contains(Country, StringComparer.OrdinalIgnoreCase);

        public bool PwHasLength => Password.Length >= MinimumLength;

        public bool PwHasCase => Password.Any(char.IsUpper) && Password.Any(char.IsLower);

        public bool PwHasNumber => Password.Any(char.IsDigit);

        /// <summary>
        /// Anything not a letter or digit counts, spaces included. "Abcdefg1!" meets all four
        /// rules, while "abcdefg1" fails both case and symbol.
        /// </summary>
        public bool PwHasSymbol => Password.Any(c => !char.IsLetterOrDigit(c));

        /// <summary>
        /// Requires a non-empty password so two blank fields do not show as a match.
        /// </summary>
        public bool PwConfirmMatch => Password.Length > 0 && Password == ConfirmPassword;

        public int PwStrengthPct => TypeResolve.New<PasswordStrengthEvaluator>().PercentStrength(Password);

        public string PwStrengthLabel => Strength.ToString();

        /// <summary>
        /// Unacceptable and Bad share one color, Weak has its own, and every other level falls to
        /// the last.
        /// </summary>
        public string PwStrengthColor => Strength switch
        {
            PasswordStrength.Unacceptable or PasswordStrength.Bad => "#dc2626",
            PasswordStrength.Weak => "#f59e0b",
            _ => "#16a34a",
        };

        /// <summary>
        /// Each read resolves a new evaluator, so PwStrengthLabel and PwStrengthColor each run the
        /// evaluation again.
        /// </summary>
        private PasswordStrength Strength => TypeResolve.New<PasswordStrengthEvaluator>().Evaluate(Password);

        /// <summary>
        /// The password rules the form lists: length, both cases, a number and a symbol.
        /// </summary>
        public static bool MeetsRules(string password)
        {
            // A temporary instance lets the static check apply exactly the rule properties the
            // form shows. Confirmation and strength are not part of it.
            SignUpViewModel check = new SignUpViewModel { Password = password };
            return check.PwHasLength && check.PwHasCase && check.PwHasNumber && check.PwHasSymbol;
        }

        public bool IsFreeEmailDomain(string domain)
        {
            // Expects the domain part alone and compares whole strings ignoring case, so a
            // subdomain of a listed domain does not match.
            return FreeEmailDomains.Contains(domain, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Clears the code and password step and hides both password fields again, leaving the
        /// e-mail and business details as they were.
        /// </summary>
        public void ResetStep2()
        {
            Array.Fill(OtpDigits, string.Empty);
            Password = string.Empty;
            ConfirmPassword = string.Empty;
            ShowPassword = false;
            ShowConfirmPassword = false;
        }

        public void ResetForNewSession()
        {
            ResetStep2();
            Email = string.Empty;
            IsBusinessAccount = false;
            BusinessEmailSuggested = false;
            OrganizationName = string.Empty;
            Country = string.Empty;
            VatNumber = string.Empty;
        }
    }
}
