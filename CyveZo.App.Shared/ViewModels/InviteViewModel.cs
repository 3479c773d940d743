using System.Globalization;
using System.Threading.Tasks;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// Invites someone by e-mail: the account server makes an account, not yet verified, for the
    /// address and sends it a verification code.
    /// </summary>
    public class InviteViewModel : ViewModelBase
    {
        public InviteViewModel(LogOnViewModel logOnViewModel)
        {
            LogOnViewModel = logOnViewModel;
        }

        public LogOnViewModel LogOnViewModel { get; }

        public string? InvitedUser { get; set; } = string.Empty;

        public string ErrorMessage { get; private set; } = string.Empty;

        /// <summary>
        /// While the invitation is sent: the phone disables the address field then, the desktop its button.
        /// </summary>
        public bool InviteUserDisabled
        {
            get { return _inviting; }
        }

        private bool _inviting;

        public void Initialize()
        {
            InvitedUser = string.Empty;
            ErrorMessage = string.Empty;
            UpdateViewState();
        }

        /// <summary>
        /// Invites InvitedUser and closes the dialog, or sets ErrorMessage.
        /// </summary>
        public async Task InviteFriend()
        {
            ErrorMessage = string.Empty;
            if (!EmailAddress.TryParse(InvitedUser?.Trim() ?? string.Empty, out EmailAddress email))
            {
                ErrorMessage = Resource.BadEmail;
                UpdateViewState();
                return;
            }
            _inviting = true;
            try
            {
                LogOnIdentity identity = LogOnViewModel.Identity;
                await new CyveZoApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout).PostAllAccountsUserAsync(email.Address, CultureInfo.CurrentUICulture, string.Empty);
                Initialize();
                LogOnViewModel.InviteDialog.Close();
            }
            catch (ApiException ex)
            {
                ErrorMessage = ex.Message;
            }
            finally
            {
                _inviting = false;
            }
            UpdateViewState();
        }
    }
}
