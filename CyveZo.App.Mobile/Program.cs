using System;
using System.Threading;
using Android.App;
using Android.Runtime;
using CyveZo.App.Mobile.Platforms.Android;

namespace CyveZo.App.Mobile
{
    /// <summary>
    /// Starts the app as a phone does: the application is created, then its launcher activity is
    /// created, started and resumed, each on the UI thread. The app then runs until the process
    /// is ended. A file named on the command line comes to the activity as a file opened with the
    /// app (its view intent).
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : null);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Creates the application, then creates, starts and resumes its launcher activity.
        /// </summary>
        public static MainActivity Start(string? openedFile = null)
        {
            // A phone gives every app its files folder (MyDocuments); here it is made under HOME.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.DoNotVerify));
            Instrumentation instrumentation = new Instrumentation();
            MainApplication application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            instrumentation.CallApplicationOnCreate(application);

            MainActivity activity = new MainActivity();
            if (openedFile != null)
            {
                activity.Intent = new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(new Uri(System.IO.Path.GetFullPath(openedFile)).AbsoluteUri));
            }
            instrumentation.CallActivityOnCreate(activity, null);
            instrumentation.CallActivityOnStart(activity);
            instrumentation.CallActivityOnResume(activity);
            return activity;
        }
    }
}
