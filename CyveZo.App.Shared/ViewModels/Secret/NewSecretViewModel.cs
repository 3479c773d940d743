using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.Common;
using CyveZo.Content;

namespace CyveZo.App.Shared.ViewModels.Secret
{
    /// <summary>
    /// The add screens: a new, empty secret of the kind the SecretService was set to, saved
    /// through the engine when complete and within the plan's limit.
    /// </summary>
    public class NewSecretViewModel
    {
        private readonly SecretService _secretService;

        public NewSecretViewModel(SecretService secretService)
        {
            _secretService = secretService;
            Secret = new SecretViewModel(secretService.SecretType,
                new SecretPasswordViewModel(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                new SecretCardViewModel(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                new SecretNoteViewModel(string.Empty, string.Empty),
                new List<SecretSharedUserViewModel>());
        }

        public SecretViewModel? Secret { get; set; }

        public string ErrorMessage { get; set; } = string.Empty;

        public async Task SuggestPasswordAsync()
        {
            if (Secret != null)
            {
                Secret.Password.SecretValue = await SecretsApiHelper.SuggestPasswordAsync();
            }
        }

        /// <summary>
        /// False, with ErrorMessage set, when a required field is empty, the free plan's limit is
        /// reached or the engine fails.
        /// </summary>
        public async Task<bool> SaveSecretAsync()
        {
            ErrorMessage = SecretSaving.MissingFieldsError(Secret);
            if (ErrorMessage.Length > 0)
            {
                return false;
            }

            try
            {
                if (!ViewModelHelper.HasPaidSubscription)
                {
                    await ViewModelHelper.CheckFreeUserSecretsCountasync();
                }
                if (!ViewModelHelper.CanAddNewSecret())
                {
                    ErrorMessage = Resource.FreePasswordLimitDescription;
                    return false;
                }

                Secret!.SecretGuid = Guid.Empty;
                await _secretService.SaveAsync(Secret);
                ViewModelHelper.CountOwnSecret(1);
                return true;
            }
            catch (ApiException ex)
            {
                ErrorMessage = SecretSaving.FailedCallError(ex);
                return false;
            }
        }
    }
}
