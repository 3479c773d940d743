/*
 * Copies a SecretViewModel into a SecretClientModel that carries its content in clear.
 */
namespace CyveZo.App.Shared.Models.Secret
{
    /// <summary>
    /// Turns the secrets the screens show into their clear content.
    /// </summary>
    public static class PersonalSecrets
    {
        /// <summary>
        /// Copies every field of every kind whatever the secret's type, so a note's model still
        /// carries whatever password and card fields its view model holds. The guid comes from the
        /// caller, and SharedWith keeps only each user's email address.
        /// </summary>
        public static SecretClientModel ToClientModel(SecretViewModel secret, Guid secretGuid)
        {
            return new SecretClientModel
            {
                SecretGuid = secretGuid,
                Type = secret.SecretType,
                Description = secret.Content.SecretDesc,
                Title = secret.Password.Title,
                Url = secret.Password.Url,
                Username = secret.Password.Username,
                Password = secret.Password.SecretValue,
                CardNumber = secret.Card.CardNumber,
                NameOnCard = secret.Card.NameOnCard,
                SecurityCode = secret.Card.SecurityCode,
                ExpirationDate = secret.Card.ExpirationDate,
                Note = secret.Note.Note,
                OwnerEmail = secret.OwnerEmail,
                SharedWith = secret.SharedWith.Select(user => user.UserEmail.Address).ToList(),
                UpdatedUtc = secret.UpdatedUtc,
            };
        }
    }
}
