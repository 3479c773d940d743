/*
 * Receives Firebase Cloud Messaging messages and tokens on Android. Each message with a
 * notification payload, a title and a body becomes a local notification through
 * AndroidNotificationManager. Its URL comes from the "url" data entry. New device tokens are saved
 * in DeviceAppSettings.
 */
using Android.App;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Mobile.Utility.FirebaseCore;
using Firebase.Messaging;

namespace CyveZo.App.Mobile.Platforms.Android.Implementation.PushNotification;

[Service(Exported = true, Label = "MyFirebaseMessagingService")]
[IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
[IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
public class AxCFirebaseMessagingService : FirebaseMessagingService
{
    public override void OnMessageReceived(RemoteMessage? message)
    {
        if (message == null)
        {
            return;
        }

        // Initialize the Android Notification Manager class
        AndroidNotificationManager androidNotificationManager = new AndroidNotificationManager();

        // Use androidNotificationManager to create a notification 
        RemoteMessage.Notification? notification = message.GetNotification();
        // Messages without a notification payload, such as data-only ones, show nothing.
        if (notification == null)
        {
            return;
        }
        var messageTitle = notification.Title;
        var messageBody = notification.Body;
        // A missing image or URL becomes an empty string.
        var imageUri = notification.ImageUrl?.ToString() ?? "";
        var pItenturl = message.Data != null && message.Data.ContainsKey("url") ? message.Data["url"] : string.Empty;

        // A notification is posted only when both title and body are non-empty.
        if (!string.IsNullOrEmpty(messageTitle) && !string.IsNullOrEmpty(messageBody))
        {
            androidNotificationManager.CreateNotificationLocal(messageTitle, messageBody, imageUri, pItenturl);
        }
    }

    public override void OnNewToken(string token)
    {
        base.OnNewToken(token);

        // Stores the new token in the resolved DeviceAppSettings.
        TypeResolve.New<DeviceAppSettings>().FCMDeviceToken = token;
    }
}
