// Stands in for Android.App: the application, activities, services and notifications. Nothing is shown: activities are
// plain objects whose lifecycle a runner calls, and notifications are written to the output.
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.StandIns;

namespace Android.App
{
    /// <summary>The one application object; the first one created is the app's context.</summary>
    public class Application : ContextWrapper
    {
        private static Context? _context;

        public Application()
        {
            _context ??= this;
        }

        public Application(IntPtr javaReference, JniHandleOwnership transfer) : this()
        {
        }

        public static Context Context => _context ?? throw new InvalidOperationException("No Android application has been created yet.");

        public virtual void OnCreate()
        {
        }
    }

    public class Activity : ContextWrapper
    {
        /// <summary>The activity last created or resumed, as the device's current activity.</summary>
        internal static Activity? Current { get; private set; }

        public Intent? Intent { get; set; }

        public Android.Views.Window Window { get; } = new();

        protected internal virtual void OnCreate(Bundle? savedInstanceState)
        {
            Current = this;
        }

        protected internal virtual void OnStart()
        {
        }

        protected internal virtual void OnResume()
        {
            Current = this;
        }

        protected internal virtual void OnPause()
        {
        }

        protected internal virtual void OnStop()
        {
        }

        protected internal virtual void OnNewIntent(Intent? intent)
        {
        }

        protected internal virtual void OnActivityResult(int requestCode, Result resultCode, Intent? data)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        /// <summary>Every permission is granted; the answer comes later on the UI thread, as a device's would.</summary>
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            StandInDispatcherProvider.Dispatcher.Dispatch(() =>
                OnRequestPermissionsResult(requestCode, permissions, permissions.Select(CheckSelfPermission).ToArray()));
        }

        /// <summary>
        /// No other activity is there to answer, later on the UI thread: a request for content (the system's file picker)
        /// gets the first file named in the variable ANDROID_PICKER_PATHS (separated by ':'), as if the user picked it
        /// (a moment after, as a person's pick comes after the caller has started waiting);
        /// any other request, or no such file, comes back cancelled.
        /// </summary>
        public void StartActivityForResult(Intent intent, int requestCode)
        {
            StartActivity(intent);
            string? picked = intent.Action == Intent.ActionGetContent
                ? (System.Environment.GetEnvironmentVariable("ANDROID_PICKER_PATHS") ?? "").Split(Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault(File.Exists)
                : null;
            StandInDispatcherProvider.Dispatcher.DispatchDelayed(TimeSpan.FromMilliseconds(200), () => OnActivityResult(requestCode, picked == null ? Result.Canceled : Result.Ok, picked == null ? null : new Intent().SetData(Android.Net.Uri.Parse(picked))));
        }
    }

    /// <summary>
    /// Drives the lifecycle of the application and its activities, as the device does; each call runs on
    /// the stand-in UI thread.
    /// </summary>
    public class Instrumentation : Java.Lang.Object
    {
        public void CallApplicationOnCreate(Application app) => OnUiThread(app.OnCreate);

        public void CallActivityOnCreate(Activity activity, Bundle? icicle) => OnUiThread(() => activity.OnCreate(icicle));

        public void CallActivityOnStart(Activity activity) => OnUiThread(activity.OnStart);

        public void CallActivityOnResume(Activity activity) => OnUiThread(activity.OnResume);

        public void CallActivityOnPause(Activity activity) => OnUiThread(activity.OnPause);

        public void CallActivityOnStop(Activity activity) => OnUiThread(activity.OnStop);

        public void CallActivityOnNewIntent(Activity activity, Intent? intent) => OnUiThread(() => activity.OnNewIntent(intent));

        private static void OnUiThread(Action action)
        {
            StandInDispatcherProvider.Install();
            StandInDispatcherProvider.Dispatcher.DispatchAsync(action).GetAwaiter().GetResult();
        }
    }

    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    public class Service : ContextWrapper
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string? Label { get; set; }

        public string? Theme { get; set; }

        public bool MainLauncher { get; set; }

        public bool Exported { get; set; }

        public ConfigChanges ConfigurationChanges { get; set; }

        public LaunchMode LaunchMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public string? Label { get; set; }

        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute(string[] actions) : Attribute
    {
        public string[]? Categories { get; set; }

        public string[]? DataSchemes { get; set; }

        public string[]? DataMimeTypes { get; set; }

        public string[]? DataPaths { get; set; }

        public string[]? DataPathPatterns { get; set; }
    }

    public enum NotificationImportance
    {
        Default = 3,
        High = 4,
    }

    [Flags]
    public enum NotificationDefaults
    {
        Sound = 1,
        Vibrate = 2,
    }

    [Flags]
    public enum PendingIntentFlags
    {
        Immutable = 0x4000000,
    }

    public class NotificationChannel(string id, Java.Lang.ICharSequence name, NotificationImportance importance) : Java.Lang.Object
    {
        public string? Description { get; set; }
    }

    public class Notification : Java.Lang.Object
    {
        internal string? Title { get; init; }

        internal string? Text { get; init; }
    }

    public class PendingIntent : Java.Lang.Object
    {
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new();
    }

    /// <summary>Shows a notification by writing it to the output.</summary>
    public class NotificationManager : Java.Lang.Object
    {
        public void CreateNotificationChannel(NotificationChannel channel)
        {
        }

        public void Notify(int id, Notification notification)
        {
            Console.WriteLine($"[Notification {id}] {notification.Title}: {notification.Text}");
        }
    }
}
