using CyveZo.Abstractions;
using CyveZo.Api.Model.SecuredMessenger;
using CyveZo.Api.SecuredMessenger;
using CyveZo.App.Shared.Models.SecuredMessenger;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.SecuredMessenger;
using CyveZo.Core.Service.SecuredMessenger;

namespace CyveZo.App.Shared.ViewModels.SecuredMessenger
{
    /// <summary>
    /// The messenger: the pages of a tab's messages, the thread opened, the selection for actions
    /// on several messages, and the message being written. The messages come from the engine's
    /// messenger service and are opened with the signed-in identity.
    /// </summary>
    public class ManageSecMsgrViewModel
    {
        private const int PageSize = 20;

        private ISecuredMessengerService? _service;

        private LogOnIdentity? _serviceIdentity;

        public ManageSecMsgrViewModel(NewSecMsgrViewModel newSecMsgrViewModel)
        {
            NewSecMsgrViewModel = newSecMsgrViewModel;
            NewSecMsgrViewModel.OnTabUpdateViewState += _ => _service = null;
        }

        /// <summary>
        /// Raised when the messenger screens should render again.
        /// </summary>
        public event Action? OnUpdateViewState;

        public NewSecMsgrViewModel NewSecMsgrViewModel { get; }

        public SecuredMessengerModel Messenger { get; } = new SecuredMessengerModel();

        /// <summary>
        /// Whether the rows show their check boxes for actions on several messages.
        /// </summary>
        public bool _showActions;

        public bool ShowLoadingWheel { get; set; }

        /// <summary>
        /// The thread opened.
        /// </summary>
        public Guid SelectedMessageId { get; private set; }

        public bool AnySelected => Messenger.Messages.Any(m => m.IsSelected);

        public bool SelectAllMessages => Messenger.Messages.Count > 0 && Messenger.Messages.All(m => m.IsSelected);

        private LogOnIdentity Identity => Resolve.KnownIdentities.DefaultEncryptionIdentity;

        public void UpdateViewState()
        {
            OnUpdateViewState?.Invoke();
        }

        /// <summary>
        /// A page (from 1) of the tab's messages, newest first; an empty page past the last. The
        /// first page is asked anew. The messenger shows that tab and counts the page as loaded
        /// when it has messages.
        /// </summary>
        public async Task<SecuredMessengerModel> LoadMore(int pageNumber, SecureMsgrFilterTab tab)
        {
            if (tab != Messenger.SecMessengerFilterTab)
            {
                Messenger.SecMessengerFilterTab = tab;
                Messenger.Messages = new List<SecuredMessage>();
                Messenger.PageNumber = 0;
            }
            if (pageNumber == 1)
            {
                _service = null;
            }

            List<SecuredMessage> page = (await MessagesAsync(tab)).Skip((pageNumber - 1) * PageSize).Take(PageSize).ToList();
            if (page.Count > 0)
            {
                Messenger.PageNumber = pageNumber;
            }
            return new SecuredMessengerModel { SecMessengerFilterTab = tab, PageNumber = pageNumber, Messages = page };
        }

        /// <summary>
        /// Opens the thread of the message (the message replied to and its replies, oldest first)
        /// and marks the messages of it received and unread as read.
        /// </summary>
        public async Task ViewMessageReplies(Guid messageId, SecureMsgrFilterTab tab)
        {
            ShowLoadingWheel = true;
            UpdateViewState();
            try
            {
                Messenger.SecMessengerFilterTab = tab;
                SelectedMessageId = messageId;
                IEnumerable<SecuredMessage> all = (await MessagesAsync(SecureMsgrFilterTab.Inbox)).Concat(await MessagesAsync(SecureMsgrFilterTab.Sent));
                Messenger.ChildMessages = all.Where(m => m.Id == messageId || m.ParentId == messageId)
                    .GroupBy(m => m.Id).Select(g => g.First())
                    .OrderBy(m => m.CreatedUtc).ToList();
                foreach (SecuredMessage message in Messenger.ChildMessages)
                {
                    await MarkAsReadAsync(message);
                }
            }
            finally
            {
                ShowLoadingWheel = false;
                UpdateViewState();
            }
        }

        /// <summary>
        /// Marks a message of the opened thread as read when it was received and unread.
        /// </summary>
        public async Task ViewMessageById(Guid messageId, string? theMessage)
        {
            SecuredMessage? message = Messenger.ChildMessages.FirstOrDefault(m => m.Id == messageId);
            if (message == null)
            {
                return;
            }

            message.ShowLoadingWheel = true;
            UpdateViewState();
            try
            {
                await MarkAsReadAsync(message);
            }
            finally
            {
                message.ShowLoadingWheel = false;
                UpdateViewState();
            }
        }

        /// <summary>
        /// Writes a reply to the thread, to the receivers given (comma separated).
        /// </summary>
        public void ReplyMessage(Guid messageId, Guid parentId, string recipients)
        {
            SelectedMessageId = parentId == Guid.Empty ? messageId : parentId;
            NewSecMsgrViewModel.Compose(SelectedMessageId, recipients.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
            UpdateViewState();
        }

        public void ComposeNewMessage()
        {
            NewSecMsgrViewModel.Compose(Guid.Empty, Array.Empty<string>());
            UpdateViewState();
        }

        /// <summary>
        /// Deletes the message from the signed-in user's messages; when it was the thread's last,
        /// the thread closes.
        /// </summary>
        public async Task DeleteMessageById(Guid messageId, Guid parentId, SecureMsgrFilterTab tab)
        {
            await DeleteAsync(messageId);
            if (Messenger.ChildMessages.Count == 0)
            {
                SelectedMessageId = Guid.Empty;
            }
            UpdateViewState();
        }

        public void SelectMessagesForActions(SecuredMessage message)
        {
            message.IsSelected = !message.IsSelected;
            UpdateViewState();
        }

        public void ToggleAllMessages()
        {
            bool select = !SelectAllMessages;
            foreach (SecuredMessage message in Messenger.Messages)
            {
                message.IsSelected = select;
            }
            UpdateViewState();
        }

        /// <summary>
        /// Shows or hides the rows' check boxes; hiding them drops the selection.
        /// </summary>
        public void ToggleMultiCheckbox()
        {
            _showActions = !_showActions;
            if (!_showActions)
            {
                Messenger.Messages.ForEach(m => m.IsSelected = false);
            }
            UpdateViewState();
        }

        /// <summary>
        /// "delete", "read" or "unread" for each message selected; the selection is dropped.
        /// </summary>
        public async Task MultiActionAsync(string action)
        {
            foreach (SecuredMessage message in Messenger.Messages.Where(m => m.IsSelected).ToList())
            {
                switch (action)
                {
                    case "delete":
                        await DeleteAsync(message.Id);
                        break;

                    case "read":
                        await MarkAsReadAsync(message);
                        break;

                    case "unread":
                        await MarkAsUnreadAsync(message);
                        break;
                }
                message.IsSelected = false;
            }
            UpdateViewState();
        }

        private async Task DeleteAsync(Guid messageId)
        {
            await Service().DeleteMessageAsync(messageId);
            _service = null;
            Messenger.Messages.RemoveAll(m => m.Id == messageId);
            Messenger.ChildMessages.RemoveAll(m => m.Id == messageId);
        }

        private async Task MarkAsReadAsync(SecuredMessage message)
        {
            SecuredMessageReceiver? me = Me(message);
            if (me == null || me.Read != DateTime.MinValue)
            {
                return;
            }

            await Service().MarkAsReadAsync(message.Id);
            me.Read = DateTime.UtcNow;
            _service = null;
        }

        private async Task MarkAsUnreadAsync(SecuredMessage message)
        {
            SecuredMessageReceiver? me = Me(message);
            if (me != null)
            {
                await Service().MarkAsUnreadAsync(message.Id);
                me.Read = DateTime.MinValue;
                _service = null;
            }
        }

        /// <summary>
        /// The signed-in user among the receivers of the message, if received.
        /// </summary>
        private SecuredMessageReceiver? Me(SecuredMessage message)
        {
            string me = Identity.UserEmail.Address;
            return message.Message.ReceiverList.LastOrDefault(r => string.Equals(r.User, me, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The tab's messages, opened, but, for a receiver, those to be seen once and already read.
        /// </summary>
        private async Task<List<SecuredMessage>> MessagesAsync(SecureMsgrFilterTab tab)
        {
            LogOnIdentity identity = Identity;
            IList<SecuredMessageApiModel> messages = await Service().MessagesAsync(tab == SecureMsgrFilterTab.Unread ? SecureMsgrFilterTab.Inbox : tab);
            List<SecuredMessage> opened = new List<SecuredMessage>();
            foreach (SecuredMessageApiModel message in messages)
            {
                SecuredMessage securedMessage = MessagePayload.Open(message, identity);
                SecuredMessageReceiver? me = Me(securedMessage);
                bool readByMe = me != null && me.Read != DateTime.MinValue;
                if ((tab == SecureMsgrFilterTab.Unread && readByMe) || (securedMessage.Message.Visibility == SecureMsgrVisibility.Once && readByMe))
                {
                    continue;
                }
                opened.Add(securedMessage);
            }
            return opened;
        }

        private ISecuredMessengerService Service()
        {
            LogOnIdentity identity = Identity;
            if (_service == null || _serviceIdentity != identity)
            {
                _service = TypeResolve.New<LogOnIdentity, ISecuredMessengerService>(identity);
                _serviceIdentity = identity;
            }
            return _service;
        }
    }
}
