using System;
using CyveZo.App.Shared.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace CyveZo.App.Shared.Helpers
{
    /// <summary>
    /// The head's service provider, for code that is not given its services by injection. The head
    /// creates one at start-up; until then there are no services.
    /// </summary>
    public class AxCServiceProvider
    {
        private static IServiceProvider? _serviceProvider;

        public AxCServiceProvider(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
        }

        /// <summary>
        /// The service, or null before the head has started or when it registers none.
        /// </summary>
        public static T GetService<T>()
        {
            return _serviceProvider == null ? default! : _serviceProvider.GetService<T>()!;
        }

        /// <summary>
        /// The application's sign-in view model, null before the head has started.
        /// </summary>
        public static LogOnViewModel LogOnViewModel
        {
            get { return GetService<LogOnViewModel>(); }
        }
    }
}
