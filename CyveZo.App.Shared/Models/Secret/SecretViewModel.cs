using CyveZo.Api.Model.Secret;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.Models.Secret
{
    /// <summary>
    /// A secret as the screens show it: its kind, the fields of each kind (only those of its own
    /// kind are used), its owner and the users it is shared with.
    /// </summary>
    public class SecretViewModel
    {
        public SecretViewModel(SecretType secretType, SecretPasswordViewModel password, SecretCardViewModel card, SecretNoteViewModel note, List<SecretSharedUserViewModel> sharedWith)
        {
            SecretType = secretType;
            Password = password;
            Card = card;
            Note = note;
            SharedWith = sharedWith;
        }

        public SecretViewModel(SecretClientModel secret)
            : this(secret.Type,
                  new SecretPasswordViewModel(secret.Title, secret.Url, secret.Username, secret.Type == SecretType.Password ? secret.Description : string.Empty, secret.Password),
                  new SecretCardViewModel(secret.CardNumber, secret.Type == SecretType.Card ? secret.Description : string.Empty, secret.NameOnCard, secret.SecurityCode, secret.ExpirationDate),
                  new SecretNoteViewModel(secret.Type == SecretType.Note ? secret.Description : string.Empty, secret.Note),
                  secret.SharedWith.Select(user => new SecretSharedUserViewModel(EmailAddress.Parse(user), string.Empty)).ToList())
        {
            SecretGuid = secret.SecretGuid;
            OwnerEmail = secret.OwnerEmail;
            UpdatedUtc = secret.UpdatedUtc;
        }

        public Guid SecretGuid { get; set; }

        public SecretType SecretType { get; set; }

        public SecretPasswordViewModel Password { get; set; }

        public SecretCardViewModel Card { get; set; }

        public SecretNoteViewModel Note { get; set; }

        public List<SecretSharedUserViewModel> SharedWith { get; set; }

        /// <summary>
        /// Empty for a secret not yet saved.
        /// </summary>
        public string OwnerEmail { get; set; } = string.Empty;

        public DateTime UpdatedUtc { get; set; }

        /// <summary>
        /// The fields of the secret's own kind.
        /// </summary>
        public SecretBaseViewModel Content => SecretType switch
        {
            SecretType.Card => Card,
            SecretType.Note => Note,
            _ => Password,
        };
    }
}
