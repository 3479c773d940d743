using CyveZo.Abstractions;
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Entitlement.Entitlement;
using CyveZo.App.Entitlement.Services;
using CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation;
using CyveZo.App.Shared.Business.Service;
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.Services.Interface;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Providers;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Windows.Services;
using CyveZo.Core;
using CyveZo.Core.Authenticator.Service;
using CyveZo.Core.Crypto;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.FileActivity;
using CyveZo.Core.UI.ViewModel;
using IStatusAlertService = CyveZo.App.Shared.Services.Interface.IStatusAlertService;
using WindowsProgram = CyveZo.App.Windows.Program;

namespace CyveZo.App.MacOS;

/// <summary>
/// The app layer's factories, over the engine's: the UI thread, then those the desktop program
/// registers (<see cref="WindowsProgram.RegisterAppLayerFactories"/>). The desktop program's file
/// dialog is registered for its page, but files are chosen in the Mac's pickers, the pages' file
/// picker among them.
/// </summary>
public static class SharedFactory
{
    public static void RegisterTypeFactories()
    {
        TypeMap.Register.Singleton<IUIThread>(() => new UIThread());
        WindowsProgram.RegisterAppLayerFactories();
        TypeMap.Register.Singleton<IFilePicker>(() => new MacFilePicker());
    }
}
