/*
 * Keeps messages as one list in a LocalStore named "Messages": every call loads the whole list,
 * and a change saves the whole list back, with a null load read as empty. Keep merges server lists
 * by Id, and listing filters by tab and by the signed-in user's address. The read, unread and
 * delete calls change only the stored copy, and sending always fails because only the server can
 * send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model.SecuredMessenger;
using CyveZo.Api.SecuredMessenger;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;

namespace CyveZo.Core.Service.SecuredMessenger
{
    /// <summary>
    /// The messages this device has had from the account server, kept in the work folder encrypted
    /// with the identity's passphrase, so that they can be read offline.
    /// </summary>
    public class LocalSecuredMessengerService : ISecuredMessengerService
    {
        private readonly LogOnIdentity _identity;

        private readonly LocalStore<List<SecuredMessageApiModel>> _store;

        public LocalSecuredMessengerService(LogOnIdentity identity, IDataContainer workFolder)
        {
            _identity = identity ?? throw new ArgumentNullException(nameof(identity));
            _store = new LocalStore<List<SecuredMessageApiModel>>(identity, workFolder ?? throw new ArgumentNullException(nameof(workFolder)), "Messages");
        }

        /// <summary>
        /// A message can only be sent through the account server.
        /// </summary>
        public Task<SecuredMessageApiModel> SendAsync(SecuredMessageApiModel message)
        {
            // The exception is put into the returned task rather than thrown, so callers see it
            // when they await, as with a failed server call.
            return Task.FromException<SecuredMessageApiModel>(OnlineOrLocal.NoServer());
        }

        public Task<IList<SecuredMessageApiModel>> MessagesAsync(SecureMsgrFilterTab tab)
        {
            string user = _identity.UserEmail.Address;
            DateTime utcNow = TypeResolve.New<INow>().Utc;
            IEnumerable<SecuredMessageApiModel> messages = _store.Load() ?? new List<SecuredMessageApiModel>();
            switch (tab)
            {
                case SecureMsgrFilterTab.Sent:
                    // Sent lists messages whose sender is this user and, unlike the other tabs,
                    // shows them even after VisibleUntil has passed.
                    messages = messages.Where(m => IsUser(m.Username, user));
                    break;

                case SecureMsgrFilterTab.Unread:
                    // A receiver entry whose ReadUtc is DateTime.MinValue counts as unread; once
                    // MarkAsReadAsync sets a time, the message leaves this tab.
                    messages = messages.Where(m => m.VisibleUntil > utcNow && m.ReceiverList.Any(r => IsUser(r.User, user) && r.ReadUtc == DateTime.MinValue));
                    break;

                default:
                    messages = messages.Where(m => m.VisibleUntil > utcNow && m.ReceiverList.Any(r => IsUser(r.User, user)));
                    break;
            }
            // The list is ordered newest first by CreatedUtc, and ToList runs the filters now, so
            // the result is a fixed list.
            return Task.FromResult<IList<SecuredMessageApiModel>>(messages.OrderByDescending(m => m.CreatedUtc).ToList());
        }

        public Task MarkAsReadAsync(Guid messageId)
        {
            List<SecuredMessageApiModel> messages = _store.Load() ?? new List<SecuredMessageApiModel>();
            // Only the first receiver entry matching this user's address, ignoring case, in the
            // message with this Id is changed.
            MessageReceiverApiModel? receiver = messages.Where(m => m.Id == messageId).SelectMany(m => m.ReceiverList).FirstOrDefault(r => IsUser(r.User, _identity.UserEmail.Address));
            // Saving only when the entry is unread keeps the first read time and skips the write
            // when nothing changes.
            if (receiver != null && receiver.ReadUtc == DateTime.MinValue)
            {
                receiver.ReadUtc = TypeResolve.New<INow>().Utc;
                _store.Save(messages);
            }
            return Task.CompletedTask;
        }

        public Task MarkAsUnreadAsync(Guid messageId)
        {
            List<SecuredMessageApiModel> messages = _store.Load() ?? new List<SecuredMessageApiModel>();
            MessageReceiverApiModel? receiver = messages.Where(m => m.Id == messageId).SelectMany(m => m.ReceiverList).FirstOrDefault(r => IsUser(r.User, _identity.UserEmail.Address));
            if (receiver != null && receiver.ReadUtc != DateTime.MinValue)
            {
                receiver.ReadUtc = DateTime.MinValue;
                _store.Save(messages);
            }
            return Task.CompletedTask;
        }

        public Task DeleteMessageAsync(Guid messageId)
        {
            List<SecuredMessageApiModel> messages = _store.Load() ?? new List<SecuredMessageApiModel>();
            // RemoveAll drops every stored copy with this Id; when there is none, the store is not
            // written.
            if (messages.RemoveAll(m => m.Id == messageId) > 0)
            {
                _store.Save(messages);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Keeps the messages as the account server gave them, in place of those kept with the
        /// same Id.
        /// </summary>
        internal void Keep(IEnumerable<SecuredMessageApiModel> messages)
        {
            List<SecuredMessageApiModel> kept = _store.Load() ?? new List<SecuredMessageApiModel>();
            foreach (SecuredMessageApiModel message in messages)
            {
                // Removing before adding replaces any stored copy; if the same Id appears twice in
                // the input, the later one wins.
                kept.RemoveAll(m => m.Id == message.Id);
                kept.Add(message);
            }
            _store.Save(kept);
        }

        private static bool IsUser(string address, string user)
        {
            // The comparison is ordinal and case-insensitive, so "A@x" matches "a@X"; two nulls
            // count as equal.
            return string.Equals(address, user, StringComparison.OrdinalIgnoreCase);
        }
    }
}
