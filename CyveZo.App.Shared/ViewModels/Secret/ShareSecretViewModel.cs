using CyveZo.Abstractions;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.ViewModels.Secret
{
    /// <summary>
    /// The share screen of the SecretService's current secret: the users it is shared with, the
    /// users to add (suggested from the public keys this device knows), and the sharing of it
    /// with those added, through the engine.
    /// </summary>
    public class ShareSecretViewModel
    {
        private readonly SecretService _secretService;

        private readonly List<EmailAddress> _knownUsers;

        private SecretSharedUserViewModel? _selectedUser;

        public ShareSecretViewModel(SecretService secretService)
        {
            _secretService = secretService;
            ShareSecretUserList = secretService.CurrentSecret?.SharedWith.ToList() ?? new List<SecretSharedUserViewModel>();
            using (KnownPublicKeys knownPublicKeys = TypeResolve.New<KnownPublicKeys>())
            {
                _knownUsers = knownPublicKeys.PublicKeys.Select(k => k.Email).ToList();
            }
            VisibilityType = VisibilityTypeList.First();
        }

        /// <summary>
        /// Raised when the screen should render again.
        /// </summary>
        public event Action? OnUpdateViewState;

        public List<SecretSharedUserViewModel> ShareSecretUserList { get; }

        public List<SecretSharedUserViewModel> SuggestedUnSharedUsers { get; private set; } = new List<SecretSharedUserViewModel>();

        public string SecretSharingUserEmail { get; set; } = string.Empty;

        public IReadOnlyList<string> VisibilityTypeList { get; } = Enum.GetNames<SecretShareVisibility>();

        public string VisibilityType { get; set; }

        public string ErrorMessage { get; private set; } = string.Empty;

        public bool ShowUserSuggestion { get; private set; }

        public bool EnableApplyButton { get; set; }

        public bool CanContextMenuOpened { get; set; }

        public EmailAddress? UserEmailForContextMenuAction => _selectedUser?.UserEmail;

        public string SharedSecretTitle => _secretService.CurrentSecret?.Content.SecretDesc ?? string.Empty;

        /// <summary>
        /// Only the owner shares a secret.
        /// </summary>
        public bool CanEnableNewShareSecretUserEntry => IsOwner;

        public bool CanEnableAddShareSecret => IsOwner && !string.IsNullOrWhiteSpace(SecretSharingUserEmail);

        private bool IsOwner
        {
            get
            {
                SecretViewModel? secret = _secretService.CurrentSecret;
                return secret != null && (string.IsNullOrEmpty(secret.OwnerEmail) || string.Equals(secret.OwnerEmail, _secretService.Identity.UserEmail.Address, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// Suggests the known users whose address contains the text, but those already listed.
        /// </summary>
        public void PerformSearch(string text)
        {
            SuggestedUnSharedUsers = UnsharedUsers().Where(u => u.Address.Contains(text.Trim(), StringComparison.OrdinalIgnoreCase))
                .Select(u => new SecretSharedUserViewModel(u, VisibilityType)).ToList();
            ShowUserSuggestion = true;
            UpdateViewState();
        }

        public void ShowUnSharedUsersSuggestionPopup()
        {
            PerformSearch(string.Empty);
        }

        public void HideUnSharedUsersSuggestionPopup()
        {
            ShowUserSuggestion = false;
            UpdateViewState();
        }

        public void SelectSuggestion(SecretSharedUserViewModel suggestion)
        {
            SelectSuggestion(suggestion.GroupName, suggestion.UserEmail.Address);
        }

        public void SelectSuggestion(string groupName, string email)
        {
            SecretSharingUserEmail = string.IsNullOrEmpty(email) ? groupName : email;
            HideUnSharedUsersSuggestionPopup();
        }

        /// <summary>
        /// Adds the typed address to the list, to be shared with on Apply. Sets ErrorMessage for
        /// an address that is not valid, is the user's own or is already listed.
        /// </summary>
        public Task AddUserToSharedListAsync()
        {
            AddUserToSharedList();
            return Task.CompletedTask;
        }

        public void AddUserToSharedList()
        {
            ErrorMessage = string.Empty;
            if (!EmailAddress.TryParse(SecretSharingUserEmail.Trim(), out EmailAddress email))
            {
                ErrorMessage = Resource.ValidEmailAddressText;
            }
            else if (email == _secretService.Identity.UserEmail || ShareSecretUserList.Any(u => u.UserEmail == email))
            {
                ErrorMessage = Resource.EmailAlreadyAddedText;
            }
            else
            {
                ShareSecretUserList.Add(new SecretSharedUserViewModel(email, VisibilityType));
                SecretSharingUserEmail = string.Empty;
                ShowUserSuggestion = false;
                EnableApplyButton = true;
            }

            UpdateViewState();
        }

        /// <summary>
        /// The user the context menu (Unshare) acts on.
        /// </summary>
        public void UpdatedSelectedUser(SecretSharedUserViewModel user)
        {
            _selectedUser = user;
            CanContextMenuOpened = true;
            UpdateViewState();
        }

        /// <summary>
        /// Drops a user added on this screen and not yet shared with. A user the secret is
        /// already shared with stays: the account server takes back no share.
        /// </summary>
        public void RemoveSelectedSharedUser()
        {
            CanContextMenuOpened = false;
            if (_selectedUser != null && !IsShared(_selectedUser.UserEmail))
            {
                ShareSecretUserList.Remove(_selectedUser);
                EnableApplyButton = ShareSecretUserList.Any(u => !IsShared(u.UserEmail));
            }
            else if (_selectedUser != null)
            {
                ErrorMessage = Resource.UnSharePromptText;
            }
            _selectedUser = null;
            UpdateViewState();
        }

        /// <summary>
        /// Shares the current secret with each user added. False, with ErrorMessage set, when a
        /// user has no account to share with or the engine fails; those shared with before stay
        /// shared.
        /// </summary>
        public async Task<bool> ApplyShareSecret()
        {
            ErrorMessage = string.Empty;
            SecretViewModel? secret = _secretService.CurrentSecret;
            if (secret == null || !IsOwner)
            {
                return false;
            }

            try
            {
                foreach (SecretSharedUserViewModel user in ShareSecretUserList.Where(u => !IsShared(u.UserEmail)).ToList())
                {
                    if (!await _secretService.ShareAsync(secret, user.UserEmail))
                    {
                        ErrorMessage = Resource.NoRecipientsTitle + ": " + user.UserEmail.Address;
                        return false;
                    }
                    secret.SharedWith.Add(user);
                }
            }
            catch (ApiException ex)
            {
                ErrorMessage = ex is OfflineApiException ? Resource.NoInternetErrorMessage : ex.Message;
                return false;
            }
            finally
            {
                UpdateViewState();
            }

            EnableApplyButton = false;
            return true;
        }

        private bool IsShared(EmailAddress email)
        {
            return _secretService.CurrentSecret?.SharedWith.Any(u => u.UserEmail == email) ?? false;
        }

        private IEnumerable<EmailAddress> UnsharedUsers()
        {
            return _knownUsers.Where(u => u != _secretService.Identity.UserEmail && !ShareSecretUserList.Any(s => s.UserEmail == u));
        }

        private void UpdateViewState()
        {
            OnUpdateViewState?.Invoke();
        }
    }
}
