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
    /// is ended.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Start();
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Creates the application, then creates, starts and resumes its launcher activity.
        /// </summary>
        public static MainActivity Start()
        {
            // A phone gives every app its files folder (MyDocuments); here it is made under HOME.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.DoNotVerify));
            Instrumentation instrumentation = new Instrumentation();
            MainApplication application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            instrumentation.CallApplicationOnCreate(application);

            MainActivity activity = new MainActivity();
            instrumentation.CallActivityOnCreate(activity, null);
            instrumentation.CallActivityOnStart(activity);
            instrumentation.CallActivityOnResume(activity);
            return activity;
        }
    }
}
