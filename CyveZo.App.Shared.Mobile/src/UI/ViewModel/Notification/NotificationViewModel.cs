/*
 * Fills a list of notification items when the view model is created: it resolves the default
 * encryption identity and the account's subscription level, fetches notifications for that email
 * and level from the notification service, and wraps each one in an item view model.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using System.Collections.ObjectModel;
using System.Reflection.Metadata;

namespace CyveZo.App.Shared.Mobile.UI.ViewModel.Notification
{
    public class NotificationViewModel : ViewModelBase
    {
        public NotificationViewModel() : base()
        {
            Notifications = new ObservableCollection<NotificationItemViewModel>();
            LoadNotificationList();
        }

        public ObservableCollection<NotificationItemViewModel> Notifications
        {
            get => GetProperty<ObservableCollection<NotificationItemViewModel>>(nameof(Notifications));
            set => SetProperty(nameof(Notifications), value);
        }

        private void LoadNotificationList()
        {
            var items = LoadNotifications();
            // Assigning a new collection through the setter, rather than adding to the existing
            // one, replaces the empty collection created in the constructor.
            Notifications = new(items);
        }

        private static IEnumerable<NotificationItemViewModel> LoadNotifications()
        {
            var identity = TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity;
            var subscriptionLevel = TypeResolve.New<AccountStatusViewModel>().SubscriptionLevel.ToString();
            // The fetch runs on the thread pool, and reading Result blocks the constructor until
            // it finishes; a failure surfaces there as an AggregateException.
            var task = Task.Run(async () => (await TypeResolve.New<IUserNotificationService>().GetNotificationAsync(identity.UserEmail.Address, subscriptionLevel)).
            Select(nf => new NotificationItemViewModel(nf)));
            return task.Result!;
        }
    }
}
