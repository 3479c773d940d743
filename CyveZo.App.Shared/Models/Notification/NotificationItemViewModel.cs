using CyveZo.Abstractions;
using CyveZo.Api.Model.Notification;

namespace CyveZo.App.Shared.Models.Notification
{
    /// <summary>
    /// A notification as the lists show it.
    /// </summary>
    public class NotificationItemViewModel
    {
        public NotificationItemViewModel(UserNotificationApiModel model)
        {
            Id = model.CreatedUtc.Ticks;
            EventType = model.EventType;
            Content = model.Content;
            CreatedDate = DateString(model.CreatedUtc);
        }

        /// <summary>
        /// The notification's time, which tells it from the others of the user.
        /// </summary>
        public long Id { get; }

        public string EventType { get; }

        public string Content { get; }

        public string CreatedDate { get; }

        /// <summary>
        /// The account server's notifications are not push notifications, which carry a title.
        /// </summary>
        public bool PushNotify => false;

        public string PushNotif_Title => string.Empty;

        /// <summary>
        /// "Today", "Yesterday" or the date, by UTC calendar days.
        /// </summary>
        private static string DateString(DateTime createdUtc)
        {
            DateTime today = TypeResolve.New<INow>().Utc.Date;
            if (createdUtc.Date == today)
            {
                return "Today";
            }
            return createdUtc.Date == today.AddDays(-1) ? "Yesterday" : createdUtc.ToString("MMMM dd, yyyy");
        }
    }
}
