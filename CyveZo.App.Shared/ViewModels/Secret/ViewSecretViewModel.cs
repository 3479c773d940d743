using CyveZo.Abstractions;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.Common;
using CyveZo.Core;

namespace CyveZo.App.Shared.ViewModels.Secret
{
    /// <summary>
    /// The view screens: the secret shown, who looks at it and what the user's plan allows.
    /// </summary>
    public class ViewSecretViewModel
    {
        private readonly SecretService _secretService;

        public ViewSecretViewModel(SecretService secretService)
        {
            _secretService = secretService;
        }

        public SecretViewModel? Secret { get; set; }

        public string UserEmail { get; set; } = string.Empty;

        public string ErrorMessage { get; set; } = string.Empty;

        public bool HasPaidSubscription { get; private set; }

        public bool HasBusinessSubscription { get; private set; }

        /// <summary>
        /// Takes the plan last fetched (by the secrets list).
        /// </summary>
        public void InitializeUserSubscription()
        {
            HasPaidSubscription = ViewModelHelper.HasPaidSubscription;
            HasBusinessSubscription = ViewModelHelper.HasBusinessSubscription;
        }

        /// <summary>
        /// Deletes the secret shown; editing and deleting are for paid plans. False, with
        /// ErrorMessage set, when it was not deleted.
        /// </summary>
        public async Task<bool> TryDeleteSecretAsync()
        {
            ErrorMessage = string.Empty;
            if (Secret == null || !HasPaidSubscription)
            {
                ErrorMessage = Content.Resource.UnlockMoreWithPremiumMessage;
                return false;
            }

            try
            {
                await _secretService.DeleteAsync(Secret.SecretGuid);
                ViewModelHelper.CountOwnSecret(-1);
                return true;
            }
            catch (ApiException ex)
            {
                ErrorMessage = SecretSaving.FailedCallError(ex);
                return false;
            }
        }

        /// <summary>
        /// The value, or a mask while it is hidden.
        /// </summary>
        public string GetValue(bool isVisible, string value)
        {
            return isVisible ? value : new string('•', 10);
        }

        /// <summary>
        /// Opens the page that tells of sharing with groups.
        /// </summary>
        public void GoToLearmoreLink()
        {
            TypeResolve.New<IBrowser>().OpenUri(new Uri("https://vendor.example/information/group/"));
        }

        /// <summary>
        /// Opens the account web's page for creating a group.
        /// </summary>
        public void GoToCreateGroupLink()
        {
            TypeResolve.New<IBrowser>().OpenUri(new Uri(Resolve.UserSettings.AccountWebUrl, "Group/Index"));
        }
    }
}
