// Stands in for MAUI's Android hosts (MauiApplication, MauiAppCompatActivity) and its Android-only members
// (Platform.CurrentActivity/AppContext, WebAuthenticator.OnResume): the MAUI app runs on the stand-in UI thread and device.
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.StandIns;

namespace Microsoft.Maui
{
    /// <summary>Builds the MAUI app when the application is created, and makes it the current one.</summary>
    public abstract class MauiApplication : Android.App.Application, IPlatformApplication
    {
        protected MauiApplication(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership)
        {
        }

        public IServiceProvider Services { get; protected set; } = null!;

        public IApplication Application { get; protected set; } = null!;

        protected abstract MauiApp CreateMauiApp();

        public override void OnCreate()
        {
            StandInDispatcherProvider.Install();
            StandInDevice.Install(Devices.DevicePlatform.Android);
            IPlatformApplication.Current = this;
            Services = CreateMauiApp().Services;
            Application = Services.GetRequiredService<IApplication>();
            base.OnCreate();
        }
    }

    /// <summary>Opens the MAUI app's window when created, and passes on its lifecycle.</summary>
    public class MauiAppCompatActivity : Activity
    {
        private IWindow? _window;

        protected internal override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            IPlatformApplication app = IPlatformApplication.Current
                ?? throw new InvalidOperationException("The MauiApplication must be created before its activity.");
            MauiContext context = new MauiContext(app.Services);
            _window = app.Application.CreateWindow(new ActivationState(context));
            StandInHandlers.Connect(_window, context);
            _window.Created();
        }

        protected internal override void OnResume()
        {
            base.OnResume();
            _window?.Resumed();
            _window?.Activated();
            // The window's page is on screen now, as the platform's page host tells it.
            (_window as Microsoft.Maui.Controls.Window)?.Page?.SendAppearing();
        }

        protected internal override void OnPause()
        {
            base.OnPause();
            (_window as Microsoft.Maui.Controls.Window)?.Page?.SendDisappearing();
            _window?.Deactivated();
        }

        protected internal override void OnStop()
        {
            base.OnStop();
            _window?.Stopped();
        }
    }
}

namespace Microsoft.Maui.ApplicationModel
{
    public static class PlatformAndroidExtensions
    {
        extension(Platform)
        {
            public static Activity? CurrentActivity => Activity.Current;

            public static Context AppContext => Android.App.Application.Context;
        }
    }
}

namespace Microsoft.Maui.Authentication
{
    public static class WebAuthenticatorAndroidExtensions
    {
        /// <summary>No sign-in through a browser is waiting here, so the intent is not taken.</summary>
        public static bool OnResume(this IWebAuthenticator webAuthenticator, Intent intent) => false;
    }
}
