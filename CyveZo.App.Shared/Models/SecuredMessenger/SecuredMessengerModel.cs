using CyveZo.Api.SecuredMessenger;
using CyveZo.Core.SecuredMessenger;

namespace CyveZo.App.Shared.Models.SecuredMessenger
{
    /// <summary>
    /// What the messenger screens show: a page of a tab's messages and the thread opened.
    /// </summary>
    public class SecuredMessengerModel
    {
        public SecureMsgrFilterTab SecMessengerFilterTab { get; set; } = SecureMsgrFilterTab.Inbox;

        /// <summary>
        /// The messages of the pages loaded so far, newest first.
        /// </summary>
        public List<SecuredMessage> Messages { get; set; } = new List<SecuredMessage>();

        /// <summary>
        /// The last page loaded; 0 before the first.
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// The thread opened, oldest first.
        /// </summary>
        public List<SecuredMessage> ChildMessages { get; set; } = new List<SecuredMessage>();
    }
}
