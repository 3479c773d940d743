// Stands in for MAUI's Mac Catalyst host (MauiUIApplicationDelegate, Platform.GetCurrentUIViewController) and the
// CommunityToolkit.Maui file saver: the MAUI app runs on the stand-in UI thread; no save dialog is there.
using Foundation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.StandIns;
using UIKit;

namespace Microsoft.Maui
{
    /// <summary>Builds the MAUI app when launching finishes, and opens its window.</summary>
    public abstract class MauiUIApplicationDelegate : UIApplicationDelegate, IPlatformApplication
    {
        public IServiceProvider Services { get; protected set; } = null!;

        public IApplication Application { get; protected set; } = null!;

        protected abstract MauiApp CreateMauiApp();

        public override bool FinishedLaunching(UIApplication application, NSDictionary? launchOptions)
        {
            StandInDispatcherProvider.Install();
            StandInDevice.Install(Devices.DevicePlatform.MacCatalyst);
            IPlatformApplication.Current = this;
            Services = CreateMauiApp().Services;
            Application = Services.GetRequiredService<IApplication>();
            IWindow window = Application.CreateWindow(new ActivationState(new MauiContext(Services)));
            UIViewController.Root = new UIViewController();
            window.Created();
            window.Activated();
            return true;
        }
    }
}

namespace Microsoft.Maui.ApplicationModel
{
    public static class PlatformMacCatalystExtensions
    {
        extension(Platform)
        {
            public static UIViewController? GetCurrentUIViewController() => UIViewController.Root;
        }
    }
}

namespace CommunityToolkit.Maui.Storage
{
    public record FileSaverResult(string? FilePath, Exception? Exception);

    public interface IFileSaver
    {
        Task<FileSaverResult> SaveAsync(string fileName, Stream stream, CancellationToken cancellationToken = default);
    }

    /// <summary>No save dialog is there: every save is cancelled.</summary>
    public sealed class FileSaver : IFileSaver
    {
        public static IFileSaver Default { get; } = new FileSaver();

        public Task<FileSaverResult> SaveAsync(string fileName, Stream stream, CancellationToken cancellationToken = default) =>
            Task.FromResult(new FileSaverResult(null, new OperationCanceledException("No save dialog is available.")));
    }
}
