using CyveZo.Abstractions;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Windows.Services;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.MacOS;

/// <summary>
/// The app layer's factories, over the engine's: the sign-in and the user's view models, and the
/// UI thread of the desktop pages.
/// </summary>
public static class SharedFactory
{
    public static void RegisterTypeFactories()
    {
        TypeMap.Register.Singleton<IUIThread>(() => new UIThread());
        TypeMap.Register.Singleton(() => new LogOnViewModel
        {
            MainViewModel = TypeResolve.New<MainViewModel>(),
            FileOperationViewModel = TypeResolve.New<FileOperationViewModel>(),
        });
        TypeMap.Register.Singleton(() => new RegisterViewModel());
        TypeMap.Register.Singleton(() => new UserService());
        TypeMap.Register.Singleton(() => new LogOnService(TypeResolve.New<LogOnViewModel>(), TypeResolve.New<RegisterViewModel>(), TypeResolve.New<MainViewModel>()));
    }
}
