/*
 * Shows local notifications. Each public method requests alert and sound authorization on every
 * call and, if the user grants it, schedules a single notification that fires a quarter of a
 * second later. The two methods differ only in interruption level: mandatory ones use Active and
 * normal ones use Passive. Authorization errors are ignored, and only a scheduling failure is
 * written to the console.
 */
using CyveZo.App.Shared.Services.Interface;
using Foundation;
using UserNotifications;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Services
{
    public class NotificationService : INotificationService
    {
        public void ShowNotification(string title, string body)
        {
            // 1) Ask for permission
            UNUserNotificationCenter.Current.RequestAuthorization(
                UNAuthorizationOptions.Alert | UNAuthorizationOptions.Sound,
                (approved, err) =>
                {
                    if (!approved)
                        return; // user denied – bail
                    ScheduleNotification(title, body, false);
                });
        }

        public void ShowMandatoryNotification(string title, string body)
        {
            UNUserNotificationCenter.Current.RequestAuthorization(
                UNAuthorizationOptions.Alert | UNAuthorizationOptions.Sound,
                (approved, err) =>
                {
                    if (!approved)
                        return; // user denied – bail
                    ScheduleNotification(title, body, true);
                });
        }

        private static void ScheduleNotification(string title, string body, bool isActive)
        {
            // isActive chooses Active over Passive, so a mandatory notification can present more
            // prominently than a normal one.
            var content = new UNMutableNotificationContent
            {
                Title = title,
                Body = body,
                Sound = UNNotificationSound.Default,
                InterruptionLevel = isActive ? UNNotificationInterruptionLevel.Active : UNNotificationInterruptionLevel.Passive
            };

            // The 0.25-second trigger is non-repeating, so each request is delivered once.
            var trigger = UNTimeIntervalNotificationTrigger.CreateTrigger(0.25, false);
            // A fresh GUID identifier makes every call a separate request, so a new notification
            // never replaces one still pending.
            var request = UNNotificationRequest.FromIdentifier(Guid.NewGuid().ToString(), content, trigger);

            UNUserNotificationCenter.Current.AddNotificationRequest(request, addErr =>
            {
                if (addErr != null) Console.WriteLine($"[Notification] Failed to schedule: {addErr}");
            });
        }
    }
}
