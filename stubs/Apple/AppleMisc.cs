// Stands in for Apple's UserNotifications (a notification is written to the output), MobileCoreServices and
// UniformTypeIdentifiers (type identifiers of a few extensions).
using Foundation;

namespace UserNotifications
{
    [Flags]
    public enum UNAuthorizationOptions
    {
        Sound = 2,
        Alert = 4,
    }

    public enum UNNotificationInterruptionLevel
    {
        Passive = 0,
        Active = 1,
    }

    public class UNNotificationSound : NSObject
    {
        public static UNNotificationSound Default { get; } = new();
    }

    public class UNMutableNotificationContent : NSObject
    {
        public string Title { get; set; } = "";

        public string Body { get; set; } = "";

        public UNNotificationSound? Sound { get; set; }

        public UNNotificationInterruptionLevel InterruptionLevel { get; set; }
    }

    public class UNTimeIntervalNotificationTrigger : NSObject
    {
        public static UNTimeIntervalNotificationTrigger CreateTrigger(double timeInterval, bool repeats) => new();
    }

    public class UNNotificationRequest : NSObject
    {
        internal UNMutableNotificationContent Content { get; private init; } = new();

        public static UNNotificationRequest FromIdentifier(string identifier, UNMutableNotificationContent content, UNTimeIntervalNotificationTrigger? trigger) => new() { Content = content };
    }

    /// <summary>Notifications are allowed, and shown by writing them to the output.</summary>
    public class UNUserNotificationCenter : NSObject
    {
        public static UNUserNotificationCenter Current { get; } = new();

        public void RequestAuthorization(UNAuthorizationOptions options, Action<bool, NSError?> completionHandler)
        {
            completionHandler(true, null);
        }

        public void AddNotificationRequest(UNNotificationRequest request, Action<NSError?>? completionHandler)
        {
            Console.WriteLine($"[Notification] {request.Content.Title}: {request.Content.Body}");
            completionHandler?.Invoke(null);
        }
    }
}

namespace MobileCoreServices
{
    public static class UTType
    {
        public static readonly NSString Folder = new("public.folder");
    }
}

namespace UniformTypeIdentifiers
{
    public class UTType(string identifier) : NSObject
    {
        private static readonly Dictionary<string, string> Known = new(StringComparer.OrdinalIgnoreCase)
        {
            ["txt"] = "public.plain-text",
            ["pdf"] = "com.adobe.pdf",
            ["zip"] = "public.zip-archive",
        };

        public string Identifier { get; } = identifier;

        /// <summary>An unknown extension gets a dynamic identifier, as on the device.</summary>
        public static UTType? CreateFromExtension(string filenameExtension) =>
            new(Known.GetValueOrDefault(filenameExtension) ?? "dyn." + filenameExtension);
    }

    /// <summary>Only its name is used by the Mac head (a using alias).</summary>
    public static class UTTypes
    {
    }
}
