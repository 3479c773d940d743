using CyveZo.App.Shared.ViewModels.SecuredMessenger;

// The mobile messenger screens name these types under CyveZo.Core.SecuredMessenger; they are the
// app layer's opened form of the engine's messages, so they are written here.
namespace CyveZo.Core.SecuredMessenger
{
    /// <summary>
    /// A secured message as the messenger screens show it: opened, and selectable.
    /// </summary>
    public class SecuredMessage
    {
        public Guid Id { get; set; }

        /// <summary>
        /// The first message of the thread this one replies to, or Guid.Empty for a first message.
        /// </summary>
        public Guid ParentId { get; set; }

        public DateTime CreatedUtc { get; set; }

        public SecuredMessageContent Message { get; set; } = new SecuredMessageContent();

        public bool IsSelected { get; set; }

        /// <summary>
        /// Set while the message is being opened.
        /// </summary>
        public bool ShowLoadingWheel { get; set; }
    }

    /// <summary>
    /// The opened content of a message: its text, sender, receivers and how long it is shown.
    /// </summary>
    public class SecuredMessageContent
    {
        public string TheMessage { get; set; } = string.Empty;

        public string Username { get; set; } = string.Empty;

        public IList<SecuredMessageReceiver> ReceiverList { get; set; } = new List<SecuredMessageReceiver>();

        public SecureMsgrVisibility Visibility { get; set; } = SecureMsgrVisibility.Forever;

        public DateTime VisibleUntil { get; set; } = DateTime.MaxValue;
    }

    /// <summary>
    /// A receiver of a message and when the receiver read it (DateTime.MinValue: unread).
    /// </summary>
    public class SecuredMessageReceiver
    {
        public string User { get; set; } = string.Empty;

        public DateTime Read { get; set; } = DateTime.MinValue;
    }
}
