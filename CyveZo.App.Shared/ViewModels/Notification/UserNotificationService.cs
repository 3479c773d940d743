using CyveZo.Abstractions;
using CyveZo.Api.Model.Notification;
using CyveZo.App.Shared.Models.Notification;
using CyveZo.App.Shared.ViewModels.Notification;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service.UserNotification;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.Services
{
    /// <summary>
    /// The signed-in user's notifications, from the engine's notification service.
    /// </summary>
    public class UserNotificationService : ViewModelBase
    {
        /// <summary>
        /// One model for the app's life: a screen that took it when it opened sees each load.
        /// </summary>
        public NotificationViewModel NotificationModel { get; } = new NotificationViewModel();

        /// <summary>
        /// Loads the notifications; offline, or without a signed-in user, the list is kept as it
        /// was.
        /// </summary>
        public async Task LoadNotificationListAsync()
        {
            LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            if (identity == LogOnIdentity.Empty)
            {
                return;
            }

            try
            {
                IList<UserNotificationApiModel> notifications = await TypeResolve.New<LogOnIdentity, INotificationService>(identity).NotificationsAsync();
                NotificationModel.Notifications = notifications.Select(n => new NotificationItemViewModel(n)).ToList();
            }
            catch (OfflineApiException)
            {
                return;
            }
            UpdateViewState();
        }

        /// <summary>
        /// Deletes the notification on the account server, and from the list.
        /// </summary>
        public async Task DeleteNotificationAsync(long id)
        {
            await TypeResolve.New<LogOnIdentity, INotificationService>(Resolve.KnownIdentities.DefaultEncryptionIdentity).DeleteNotificationAsync(id);
            NotificationModel.Notifications = NotificationModel.Notifications.Where(n => n.Id != id).ToList();
            UpdateViewState();
        }
    }
}
