using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Extensions;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// Shares text as a link: the text is encrypted in the encrypted file format, with the
    /// passphrase for anyone who has it (tab 1), or for the receivers' public keys only (tab 2),
    /// and the link carries the encrypted form in Base64 after '#', so it never reaches a server,
    /// together with when it expires.
    /// </summary>
    public class TextShareViewModel : ViewModelBase
    {
        private const string TextName = "Text.txt";

        /// <summary>
        /// The tab that limits the link to the receivers.
        /// </summary>
        private const int ReceiversTab = 2;

        private readonly LogOnViewModel _logOnViewModel;

        public TextShareViewModel(LogOnViewModel logOnViewModel)
        {
            _logOnViewModel = logOnViewModel;
        }

        public string PlainText { get; set; } = string.Empty;

        public Passphrase Passphrase { get; set; } = Passphrase.Empty;

        public List<EmailAddress> ReceiverList { get; set; } = new List<EmailAddress>();

        public Uri? SharedLink { get; set; }

        public string? UserInput { get; set; } = string.Empty;

        public string ErrorMessage { get; set; } = string.Empty;

        public bool IsVisible { get; private set; }

        public bool IsApplying { get; private set; }

        /// <summary>
        /// The days the link is valid, by the key ExpiresInOption holds.
        /// </summary>
        public Dictionary<string, string> ExpiryOptionsList { get; } = new Dictionary<string, string>
        {
            { "1", "1 " + Resource.DaysText },
            { "7", "7 " + Resource.DaysText },
            { "30", "30 " + Resource.DaysText },
        };

        public string? ExpiresInOption { get; set; } = "7";

        public bool IsHovered { get; private set; }

        public string HoveredElement { get; private set; } = string.Empty;

        /// <summary>
        /// The most receivers an encrypted text is made for.
        /// </summary>
        public int MaxAllowedUsersCountToShare()
        {
            return 100;
        }

        public void ShowDialog()
        {
            ErrorMessage = string.Empty;
            UserInput = string.Empty;
            IsVisible = true;
            UpdateViewState();
        }

        public void HideDialog()
        {
            IsVisible = false;
            SharedLink = null;
            UpdateViewState();
        }

        public void ShowPopup(string element)
        {
            HoveredElement = element;
            IsHovered = true;
            UpdateViewState();
        }

        public void HidePopup()
        {
            IsHovered = false;
            HoveredElement = string.Empty;
            UpdateViewState();
        }

        /// <summary>
        /// Makes SharedLink for the tab, or sets ErrorMessage.
        /// </summary>
        public async Task ApplyAsync(int tabIndex)
        {
            ErrorMessage = string.Empty;
            SharedLink = null;
            if (PlainText.Length == 0 || (tabIndex != ReceiversTab && Passphrase == Passphrase.Empty) || (tabIndex == ReceiversTab && ReceiverList.Count == 0))
            {
                ErrorMessage = Resource.ValidEmailAddressText;
                UpdateViewState();
                return;
            }
            IsApplying = true;
            UpdateViewState();
            try
            {
                LogOnIdentity identity = _logOnViewModel.Identity;
                IEnumerable<UserPublicKey>? receivers = null;
                if (tabIndex == ReceiversTab)
                {
                    List<UserPublicKey> keys = (await ReceiverList.ToAvailableKnownPublicKeysAsync(identity)).ToList();
                    List<EmailAddress> missing = ReceiverList.Where(r => !keys.Any(k => k.Email == r)).ToList();
                    if (missing.Count > 0)
                    {
                        ErrorMessage = string.Join(", ", missing.Select(m => m.Address)) + ": " + Resource.InviteUserToolPopup;
                        return;
                    }
                    receivers = keys;
                }
                LogOnIdentity encryptAs = Passphrase != Passphrase.Empty ? new LogOnIdentity(Passphrase) : identity;
                byte[] encrypted = new CyveZoFile().Encrypt(Encoding.UTF8.GetBytes(PlainText), TextName, encryptAs, receivers);
                int days = int.TryParse(ExpiresInOption, out int value) ? value : 7;
                string expires = DateTime.UtcNow.AddDays(days).ToString("yyyy-MM-ddTHH:mm:ssZ");
                SharedLink = new Uri(Resolve.UserSettings.AccountWebUrl, "Text?expires=" + Uri.EscapeDataString(expires) + "#" + Uri.EscapeDataString(Convert.ToBase64String(encrypted)));
            }
            catch (ApiException ex)
            {
                ErrorMessage = ex.Message;
            }
            finally
            {
                IsApplying = false;
                UpdateViewState();
            }
        }
    }
}
