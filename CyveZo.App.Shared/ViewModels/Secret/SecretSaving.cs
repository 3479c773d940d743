using CyveZo.Api.Model.Secret;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.Common;
using CyveZo.Content;

namespace CyveZo.App.Shared.ViewModels.Secret
{
    /// <summary>
    /// What the new and edit screens share: the check of the required fields of a secret's kind,
    /// and the message for a failed call to the engine.
    /// </summary>
    internal static class SecretSaving
    {
        public const string RequiredFieldsMessage = "Fill in all the required fields.";

        public static string MissingFieldsError(SecretViewModel? secret)
        {
            if (secret == null)
            {
                return RequiredFieldsMessage;
            }

            bool complete = secret.SecretType switch
            {
                SecretType.Card => Filled(secret.Card.SecretDesc, secret.Card.CardNumber, secret.Card.NameOnCard, secret.Card.SecurityCode, secret.Card.ExpirationDate),
                SecretType.Note => Filled(secret.Note.SecretDesc, secret.Note.Note),
                _ => Filled(secret.Password.SecretDesc, secret.Password.SecretValue),
            };
            return complete ? string.Empty : RequiredFieldsMessage;
        }

        public static string FailedCallError(ApiException ex)
        {
            return ex is OfflineApiException ? Resource.NoInternetErrorMessage : Resource.MessageUnexpectedErrorText;
        }

        private static bool Filled(params string?[] values)
        {
            return values.All(value => !string.IsNullOrWhiteSpace(value));
        }
    }
}
