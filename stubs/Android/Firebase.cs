// Stands in for Firebase (core, analytics, messaging): nothing is sent anywhere; analytics events are dropped.
using Android.Content;
using Android.OS;

namespace Firebase
{
    public class FirebaseApp : Java.Lang.Object
    {
        /// <summary>
        /// Always gives a new instance. Firebase returns null when the app has no Firebase options
        /// to load.
        /// </summary>
        public static FirebaseApp? InitializeApp(Context context) => new();
    }
}

namespace Firebase.Analytics
{
    public class FirebaseAnalytics : Java.Lang.Object
    {
        public enum ConsentType
        {
            AdStorage,
            AnalyticsStorage,
        }

        public enum ConsentStatus
        {
            Granted,
            Denied,
        }

        public static FirebaseAnalytics? GetInstance(Context? context) => new();

        public void SetAnalyticsCollectionEnabled(bool enabled)
        {
        }

        public void SetConsent(IDictionary<ConsentType, ConsentStatus> consentSettings)
        {
        }

        public void LogEvent(string name, Bundle? parameters)
        {
        }
    }
}

namespace Firebase.Messaging
{
    /// <summary>Receives push messages; none arrive here unless a caller hands one in.</summary>
    public class FirebaseMessagingService : Android.App.Service
    {
        public virtual void OnMessageReceived(RemoteMessage? message)
        {
        }

        public virtual void OnNewToken(string token)
        {
        }
    }

    public class RemoteMessage(RemoteMessage.Notification? notification, IDictionary<string, string>? data) : Java.Lang.Object
    {
        public IDictionary<string, string>? Data { get; } = data;

        public Notification? GetNotification() => notification;

        public class Notification(string? title, string? body, Android.Net.Uri? imageUrl) : Java.Lang.Object
        {
            public string? Title { get; } = title;

            public string? Body { get; } = body;

            public Android.Net.Uri? ImageUrl { get; } = imageUrl;
        }
    }
}
