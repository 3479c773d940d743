/*
 * Static shortcuts that hand out services from AxCServiceProvider to code that cannot take them by
 * injection. Each property asks the provider on every read, so it returns whatever instance the
 * provider gives for that type at that moment. LogOnViewModel is read from the provider's own
 * property rather than by type.
 */
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels;

namespace CyveZo.App.Shared.Helpers
{
    /// <summary>
    /// The services most asked for outside injection, from the head's service provider.
    /// </summary>
    public static class AxCServiceProviderExtension
    {
        public static T GetService<T>()
        {
            return AxCServiceProvider.GetService<T>();
        }

        public static LogOnViewModel LogOnViewModel
        {
            get { return AxCServiceProvider.LogOnViewModel; }
        }

        public static IStatusAlertService StatusAlertService
        {
            get { return GetService<IStatusAlertService>(); }
        }

        public static UpgradeSubscriptionViewModel UpgradeSubscriptionViewModel
        {
            get { return GetService<UpgradeSubscriptionViewModel>(); }
        }

        public static ProgressBarService ProgressBarService
        {
            get { return GetService<ProgressBarService>(); }
        }
    }
}
