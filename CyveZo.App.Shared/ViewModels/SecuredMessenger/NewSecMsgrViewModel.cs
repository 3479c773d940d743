using CyveZo.Abstractions;
using CyveZo.Api.Model.SecuredMessenger;
using CyveZo.Api.SecuredMessenger;
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Utility;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Service.SecuredMessenger;
using CyveZo.Core.UI;
using Newtonsoft.Json;
using SubscriptionLevel = CyveZo.Api.Model.SubscriptionLevel;

namespace CyveZo.App.Shared.ViewModels.SecuredMessenger
{
    /// <summary>
    /// A message being written: its receivers, text and visibility, and the reply it is to; sent,
    /// encrypted for its receivers, through the engine's messenger service.
    /// </summary>
    public class NewSecMsgrViewModel
    {
        /// <summary>
        /// Raised when the compose pane should render again.
        /// </summary>
        public event Action? OnUpdateViewState;

        /// <summary>
        /// Raised with the tab whose messages changed, after a message is sent.
        /// </summary>
        public event Action<SecureMsgrFilterTab>? OnTabUpdateViewState;

        public List<MessengerReceiver> ReceiverList { get; set; } = new List<MessengerReceiver>();

        /// <summary>
        /// The receivers' addresses, comma separated.
        /// </summary>
        public string ReceiverEmails { get; set; } = string.Empty;

        /// <summary>
        /// The address being typed.
        /// </summary>
        public string UserEmail { get; set; } = string.Empty;

        /// <summary>
        /// The text of the message, encrypted when it is sent.
        /// </summary>
        public string EncryptedMessage { get; set; } = string.Empty;

        public SecureMsgrVisibility Visibility { get; set; } = SecureMsgrVisibility.Forever;

        public IEnumerable<string> MessageVisibilityList => Enum.GetNames<SecureMsgrVisibility>();

        /// <summary>
        /// The first message of the thread replied to, or Guid.Empty.
        /// </summary>
        public Guid ParentId { get; set; }

        public bool IsVisible { get; set; }

        public bool IsSending { get; private set; }

        /// <summary>
        /// Empty after a message is sent; else why it was not.
        /// </summary>
        public string ErrorMessage { get; private set; } = string.Empty;

        public void UpdateViewState()
        {
            OnUpdateViewState?.Invoke();
        }

        /// <summary>
        /// A blank message, shown.
        /// </summary>
        internal void Compose(Guid parentId, IEnumerable<string> receivers)
        {
            ReceiverList = receivers.Select(r => new MessengerReceiver { EmailAddress = r }).ToList();
            ReceiverEmails = string.Join(",", ReceiverList.Select(r => r.EmailAddress));
            ParentId = parentId;
            UserEmail = string.Empty;
            EncryptedMessage = string.Empty;
            Visibility = SecureMsgrVisibility.Forever;
            ErrorMessage = string.Empty;
            IsVisible = true;
            UpdateViewState();
        }

        /// <summary>
        /// Sends the message; on success the draft is cleared and hidden (IsVisible false). It
        /// stays shown, with ErrorMessage set, when it has no receiver or text, more receivers than
        /// the plan allows, a receiver without an account, or the engine fails.
        /// </summary>
        public async Task SentMessageAsync(NewSecMsgrViewModel message)
        {
            message.IsSending = true;
            message.UpdateViewState();
            try
            {
                message.ErrorMessage = await message.SendAsync();
                if (message.ErrorMessage.Length == 0)
                {
                    message.Compose(Guid.Empty, Array.Empty<string>());
                    message.IsVisible = false;
                    message.OnTabUpdateViewState?.Invoke(SecureMsgrFilterTab.Sent);
                }
            }
            finally
            {
                message.IsSending = false;
                message.UpdateViewState();
            }
        }

        private async Task<string> SendAsync()
        {
            List<EmailAddress> receivers = new List<EmailAddress>();
            foreach (MessengerReceiver receiver in ReceiverList)
            {
                if (!EmailAddress.TryParse(receiver.EmailAddress.Trim(), out EmailAddress email))
                {
                    return Content.Resource.ValidEmailAddressText;
                }
                receivers.Add(email);
            }
            if (receivers.Count == 0 || string.IsNullOrWhiteSpace(EncryptedMessage))
            {
                return Content.Resource.NoRecipientsTitle;
            }
            // The plan as the account server tells it now: only the password manager's list fetches it otherwise.
            await ViewModelHelper.UpdateSubscriptionLevelAsync();
            SubscriptionLevel level = ViewModelHelper.HasBusinessSubscription ? SubscriptionLevel.Business : ViewModelHelper.HasPaidSubscription ? SubscriptionLevel.Premium : SubscriptionLevel.Free;
            if (receivers.Count > SecMessengerUtility.MaxSendUserCount(level))
            {
                return Content.Resource.SendToMoreRecipients;
            }

            LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            List<UserPublicKey> publicKeys = new List<UserPublicKey>();
            try
            {
                foreach (EmailAddress receiver in receivers)
                {
                    UserPublicKey? publicKey = await SecretCrypto.PublicKeyAsync(identity, receiver);
                    if (publicKey == null)
                    {
                        return Content.Resource.NoRecipientsTitle + ": " + receiver.Address;
                    }
                    publicKeys.Add(publicKey);
                }

                string payload = JsonConvert.SerializeObject(new MessagePayload { Text = EncryptedMessage, Visibility = Visibility });
                await TypeResolve.New<LogOnIdentity, ISecuredMessengerService>(identity).SendAsync(new SecuredMessageApiModel
                {
                    ParentId = ParentId,
                    ReceiverList = receivers.Select(r => new MessageReceiverApiModel { User = r.Address }).ToList(),
                    TheMessage = SecretCrypto.Encrypt(payload, identity, publicKeys),
                    VisibleUntil = Visibility switch
                    {
                        SecureMsgrVisibility.OneDay => DateTime.UtcNow.AddDays(1),
                        SecureMsgrVisibility.OneWeek => DateTime.UtcNow.AddDays(7),
                        _ => DateTime.MaxValue,
                    },
                });
                // The free plan's messages are counted per app session (FreeLimitSecuredMessage).
                IFeatureUsageProvider usage = TypeResolve.New<IFeatureUsageProvider>();
                usage.SetTier(level);
                usage.RecordUse(FeatureKey.MessagesSent);
                return string.Empty;
            }
            catch (ApiException ex)
            {
                return ex is OfflineApiException ? Content.Resource.NoInternetErrorMessage : ex.Message;
            }
        }
    }
}
