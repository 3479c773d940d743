using System;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace CyveZo.App.Shared.Mobile.Implementation
{
    /// <summary>
    /// The app's UI thread, as MAUI's main thread.
    /// </summary>
    public class UIThread : IUIThread
    {
        public bool IsOn => MainThread.IsMainThread;

        public void SendTo(Action action)
        {
            if (IsOn)
            {
                action();
                return;
            }
            MainThread.InvokeOnMainThreadAsync(action).GetAwaiter().GetResult();
        }

        public Task SendToAsync(Func<Task> action)
        {
            if (IsOn)
            {
                return action();
            }
            return MainThread.InvokeOnMainThreadAsync(action);
        }

        public void PostTo(Action action)
        {
            MainThread.BeginInvokeOnMainThread(action);
        }

        public void Yield()
        {
        }

        /// <summary>
        /// A mobile app is not ended by itself; the app is closed as far as the app can.
        /// </summary>
        public void ExitApplication()
        {
            Application.Current?.Quit();
        }

        public void RestartApplication()
        {
            Application.Current?.Quit();
        }
    }
}
