using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using CyveZo.Api.Model;
using CyveZo.App.Shared.ViewModels.Feedback;
using CyveZo.Common;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The support form: a subject and a description sent to the account server with the plan of
    /// the account.
    /// </summary>
    public class SupportViewModel : ViewModelBase
    {
        public string Subject
        {
            get { return GetProperty<string>(nameof(Subject)) ?? string.Empty; }
            set { SetProperty(nameof(Subject), value ?? string.Empty); }
        }

        [Required]
        public string Body
        {
            get { return GetProperty<string>(nameof(Body)) ?? string.Empty; }
            set { SetProperty(nameof(Body), value ?? string.Empty); }
        }

        /// <summary>
        /// Empty after the request is sent; else why it was not.
        /// </summary>
        public string ErrorMessage
        {
            get { return GetProperty<string>(nameof(ErrorMessage)) ?? string.Empty; }
            set { SetProperty(nameof(ErrorMessage), value ?? string.Empty); }
        }

        /// <summary>
        /// Sends the request; the plan tells the server which support the account has.
        /// </summary>
        public async Task SubmitSupportAsync(SubscriptionLevel subscriptionLevel)
        {
            ErrorMessage = string.Empty;
            try
            {
                await SupportMessage.SendAsync("support", $"[{subscriptionLevel}] {Subject}", Body).ConfigureAwait(false);
            }
            catch (ApiException aex)
            {
                ErrorMessage = aex.Message;
            }
            UpdateViewState();
        }
    }
}
