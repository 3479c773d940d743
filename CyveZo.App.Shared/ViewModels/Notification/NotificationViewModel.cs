using CyveZo.App.Shared.Models.Notification;

namespace CyveZo.App.Shared.ViewModels.Notification
{
    /// <summary>
    /// The notifications of the signed-in user, newest first.
    /// </summary>
    public class NotificationViewModel
    {
        public IReadOnlyList<NotificationItemViewModel> Notifications { get; set; } = new List<NotificationItemViewModel>();
    }
}
