/*
 * Shows incoming push messages as Android system notifications. CreateNotificationLocal first
 * makes sure the high-importance notification channel exists, creating it once per process on
 * Android 8 (API O) and later. It then builds a notification that opens the given URL when tapped,
 * and posts it under a new id. The channel flag, message counter and notification manager are
 * static, so all instances share them.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using AndroidX.Core.App;

namespace CyveZo.App.Mobile.Platforms.Android.Implementation.PushNotification
{
    public class AndroidNotificationManager
    {
        /// <summary>
        /// Once a channel is created, Android keeps its settings under this id.
        /// </summary>
        private static readonly string _CHANNELID = "CyveZo-FCM-PN-2024-03-08";
        private static bool _channelInitialized = false;
        private static int _messageId = 0;
        private static NotificationManager? _PushNotifyManager;

        public void CreateNotificationChannel()
        {
            if (_channelInitialized)
            {
                // Later calls return here, so the system service is looked up and the channel
                // registered only once per process.
                return;
            }

            string channelName = "Offers & Announcements";
            string channelDescription = "User activities, offers and updates from CyveZo";

            _PushNotifyManager = (NotificationManager)MainActivity.MainContext.GetSystemService(Context.NotificationService);

            // Channels exist only from API O; on older versions only the manager is fetched.
            if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.O)
            {
                Java.Lang.String pChannelNameLocal = new Java.Lang.String(channelName);

                NotificationChannel notificationChannel = new NotificationChannel(_CHANNELID, pChannelNameLocal, NotificationImportance.High)
                {
                    Description = channelDescription
                };

                _PushNotifyManager.CreateNotificationChannel(notificationChannel);
            }

            _channelInitialized = true;
        }

        public int CreateNotificationLocal(string pTitle, string pBody, string imageUri, string url)
        {
            CreateNotificationChannel();

            // Every notification uses request code 0 for its pending intent.
            int pendingIntentId = 0;
            // Each call gets a new id, 1 for the first, so earlier notifications stay instead of
            // being replaced.
            _messageId++;

            Intent deepLink = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(url));
            // The view intent starts in a new, cleared task because it is launched from a
            // notification, outside any activity.
            deepLink.AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);

            PendingIntent resultPendingIntent = PendingIntent.GetActivity(MainActivity.MainContext, pendingIntentId, deepLink, PendingIntentFlags.Immutable);

            Notification notification = new NotificationCompat.Builder(MainActivity.MainContext, _CHANNELID)
            .SetContentIntent(resultPendingIntent)
            .SetContentTitle(pTitle)
            .SetContentText(pBody)
            .SetAutoCancel(true)
            .SetLargeIcon(BitmapFactory.DecodeFile(imageUri))
            .SetSmallIcon(Resource.Drawable.ic_notification)
            .SetDefaults((int)NotificationDefaults.Sound | (int)NotificationDefaults.Vibrate)
            .Build();

            _PushNotifyManager.Notify(_messageId, notification);

            return _messageId;
        }
    }
}
