namespace CyveZo.App.Shared.ViewModels.SecuredMessenger
{
    /// <summary>
    /// A receiver of a message being written.
    /// </summary>
    public class MessengerReceiver
    {
        public string EmailAddress { get; set; } = string.Empty;

        /// <summary>
        /// When the receiver read the message; DateTime.MinValue while unread.
        /// </summary>
        public DateTime Read { get; set; } = DateTime.MinValue;
    }
}
