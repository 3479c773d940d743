using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace CyveZo.App.Shared.Models.Secret
{
    /// <summary>
    /// A payment card. The expiration date is kept as the user sees it, MM/YYYY.
    /// </summary>
    public class SecretCardViewModel : SecretBaseViewModel
    {
        public SecretCardViewModel(string cardNumber, string secretDesc, string nameOnCard, string securityCode, string expirationDate)
        {
            CardNumber = cardNumber;
            SecretDesc = secretDesc;
            NameOnCard = nameOnCard;
            SecurityCode = securityCode;
            ExpirationDate = expirationDate;
        }

        [Required]
        public string CardNumber { get; set; }

        [Required]
        public string NameOnCard { get; set; }

        [Required]
        public string SecurityCode { get; set; }

        [Required]
        public string ExpirationDate { get; set; }

        /// <summary>
        /// Set by the expiration date checks; empty while the date is acceptable.
        /// </summary>
        public string ExpirationDateError { get; set; } = string.Empty;

        /// <summary>
        /// Takes the typed text, keeps its digits and puts the slash after the month.
        /// </summary>
        public void UpdateExpirationDateInput(string? input)
        {
            string digits = new string((input ?? string.Empty).Where(char.IsDigit).Take(6).ToArray());
            ExpirationDate = digits.Length > 2 ? digits[..2] + "/" + digits[2..] : digits;
            ExpirationDateError = string.Empty;
        }

        /// <summary>
        /// Completes a two-digit year and checks that the date is a month of this year or later.
        /// </summary>
        public bool FormatAndValidateExpirationDate()
        {
            string[] parts = ExpirationDate.Split('/');
            if (parts.Length != 2 || !int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out int month) || !int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out int year)
                || month < 1 || month > 12 || (parts[1].Length != 2 && parts[1].Length != 4))
            {
                ExpirationDateError = "Enter the expiration date as MM/YYYY.";
                return false;
            }

            if (parts[1].Length == 2)
            {
                year += 2000;
            }

            ExpirationDate = month.ToString("00", CultureInfo.InvariantCulture) + "/" + year.ToString(CultureInfo.InvariantCulture);
            DateTime now = DateTime.Now;
            if (year < now.Year || (year == now.Year && month < now.Month))
            {
                ExpirationDateError = "The card has expired.";
                return false;
            }

            ExpirationDateError = string.Empty;
            return true;
        }
    }
}
