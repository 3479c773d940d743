using CyveZo.App.Shared.Models.Secret;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Utility
{
    /// <summary>
    /// The card forms' expiration date field.
    /// </summary>
    public static class SecretsUtility
    {
        /// <summary>
        /// Shapes what is typed toward MM/YYYY.
        /// </summary>
        public static void OnExpirationDateInput(SecretCardViewModel card, ChangeEventArgs e)
        {
            card.UpdateExpirationDateInput(e.Value?.ToString());
        }

        /// <summary>
        /// False, with the card's ExpirationDateError set, when the date is not a valid month of
        /// this year or later.
        /// </summary>
        public static bool ValidateExpirationDate(SecretCardViewModel card)
        {
            return card.FormatAndValidateExpirationDate();
        }
    }
}
