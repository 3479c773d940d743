using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.Common;

namespace CyveZo.App.Shared.ViewModels.Secret
{
    /// <summary>
    /// The edit screens: a copy of the SecretService's current secret that the form changes, and
    /// that replaces the saved secret through the engine when complete.
    /// </summary>
    public class EditSecretViewModel
    {
        private readonly SecretService _secretService;

        private SecretViewModel? _secret;

        private SecretViewModel? _copiedFrom;

        public EditSecretViewModel(SecretService secretService)
        {
            _secretService = secretService;
        }

        /// <summary>
        /// A copy of the current secret, made anew when the current secret changes, so that the
        /// form leaves the current secret as it was until the save succeeds.
        /// </summary>
        public SecretViewModel? Secret
        {
            get
            {
                SecretViewModel? current = _secretService.CurrentSecret;
                if (_copiedFrom != current)
                {
                    _copiedFrom = current;
                    _secret = current == null ? null : Copy(current);
                }
                return _secret;
            }
            set
            {
                _copiedFrom = _secretService.CurrentSecret;
                _secret = value;
            }
        }

        public string ErrorMessage { get; set; } = string.Empty;

        /// <summary>
        /// False, with ErrorMessage set, when a required field is empty or the engine fails.
        /// </summary>
        public async Task<bool> SaveSecretAsync()
        {
            SecretViewModel? secret = Secret;
            ErrorMessage = SecretSaving.MissingFieldsError(secret);
            if (ErrorMessage.Length > 0)
            {
                return false;
            }

            try
            {
                await _secretService.SaveAsync(secret!);
                return true;
            }
            catch (ApiException ex)
            {
                ErrorMessage = SecretSaving.FailedCallError(ex);
                return false;
            }
        }

        private static SecretViewModel Copy(SecretViewModel secret)
        {
            SecretPasswordViewModel password = secret.Password;
            SecretCardViewModel card = secret.Card;
            SecretNoteViewModel note = secret.Note;
            return new SecretViewModel(secret.SecretType,
                new SecretPasswordViewModel(password.Title, password.Url, password.Username, password.SecretDesc, password.SecretValue),
                new SecretCardViewModel(card.CardNumber, card.SecretDesc, card.NameOnCard, card.SecurityCode, card.ExpirationDate),
                new SecretNoteViewModel(note.SecretDesc, note.Note),
                secret.SharedWith.ToList())
            {
                SecretGuid = secret.SecretGuid,
                OwnerEmail = secret.OwnerEmail,
                UpdatedUtc = secret.UpdatedUtc,
            };
        }
    }
}
