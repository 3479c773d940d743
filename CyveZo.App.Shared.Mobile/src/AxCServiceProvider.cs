using System;

namespace CyveZo.App.Shared.Mobile
{
    /// <summary>
    /// The mobile app's service provider for code that is not given its services by injection:
    /// the MAUI app's services, made known to the shared helpers when the app starts.
    /// </summary>
    public class AxCServiceProvider : Helpers.AxCServiceProvider
    {
        public AxCServiceProvider(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }
    }
}
