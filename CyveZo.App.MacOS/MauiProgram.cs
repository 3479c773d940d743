using CyveZo.Abstractions;
using CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation;
using CyveZo.App.Shared.Desktop.Services.Interface;
using CyveZo.App.Shared.Helpers;
using CyveZo.Core.UI;
using CyveZo.Core.UI.FileActivity;
using CyveZo.Core.UI.ViewModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;
using WindowsProgram = CyveZo.App.Windows.Program;

namespace CyveZo.App.MacOS;

public static class MauiProgram
{
    /// <summary>
    /// Builds the MAUI app over the registered engine: its window shows the desktop pages (the
    /// desktop program's Routes and layout) in a BlazorWebView, with the desktop program's
    /// services and the Mac's own tray; file work runs in the background, its files are chosen in
    /// the Mac's pickers, file activity is listed, the sign-in starts, and the tray's menu signs
    /// in, signs out or ends the app.
    /// </summary>
    public static MauiApp CreateMauiApp()
    {
        MauiAppBuilder builder = MauiApp.CreateBuilder();
        builder.UseMauiApp<App>();
        builder.Services.AddMauiBlazorWebView();
#if DEBUG
        builder.Services.AddBlazorWebViewDeveloperTools();
#endif
        WindowsProgram.AddServices(builder.Services);
        builder.Services.AddSingleton(_ => TypeResolve.New<ITrayService>());
        builder.Services.AddSingleton<ConfirmWipeDialogViewModel>();

        MauiApp app = builder.Build();
        _ = new AxCServiceProvider(app.Services);
        _ = TypeResolve.New<FileActivityStore>();
        TypeMap.Register.Singleton<IProgressBackground>(() => new ProgressBackground());
        TypeResolve.New<FileOperationViewModel>().SelectingFiles += (_, e) => TypeResolve.New<IDataItemSelection>().HandleSelection(e).GetAwaiter().GetResult();
        WindowsProgram.StartSignIn();
        WindowsProgram.StartTray(TypeResolve.New<ITrayService>());
        return app;
    }
}
