using CyveZo.Abstractions;
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Entitlement.Entitlement;
using CyveZo.App.Entitlement.Services;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Windows.Services;
using CyveZo.Core.Authenticator.Service;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.FileActivity;
using CyveZo.Core.UI.ViewModel;
using IStatusAlertService = CyveZo.App.Shared.Services.Interface.IStatusAlertService;

namespace CyveZo.App.MacOS;

/// <summary>
/// The app layer's factories, over the engine's: the sign-in (with its second factor) and the
/// user's view models, the UI thread, alerts and popups of the desktop pages, feature usage and
/// the file activity list.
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
        TypeMap.Register.Singleton<IMultiFactorAuthService>(() => new MultiFactorAuthService());
        TypeMap.Register.Singleton<IStatusAlertService>(() => new StatusAlertService());
        TypeMap.Register.Singleton(() => new GlobalDialogViewModel(TypeResolve.New<LogOnViewModel>()));
        TypeMap.Register.Singleton(() => new UserPromptViewModel(TypeResolve.New<LogOnViewModel>()));
        TypeMap.Register.Singleton<IPopup>(() => new Popup(TypeResolve.New<GlobalDialogViewModel>(), TypeResolve.New<UserPromptViewModel>()));
        TypeMap.Register.Singleton<IFeatureUsageProvider>(() => new FeatureUsageProvider());
        TypeMap.Register.New(() => new UserEntitlementService());
        TypeMap.Register.Singleton(() => new FileActivityStore());
    }
}
