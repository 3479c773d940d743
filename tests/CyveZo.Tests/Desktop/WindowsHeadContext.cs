using Bunit;
using CyveZo.App.Shared.Helpers;
using Microsoft.Extensions.DependencyInjection;

namespace CyveZo.Tests.Desktop
{
    /// <summary>
    /// Renders the desktop components with the Windows head's services, which it also hands to
    /// AxCServiceProvider as the head's start does; disposed, it takes them back.
    /// </summary>
    internal sealed class WindowsHeadContext : BunitContext
    {
        public WindowsHeadContext()
        {
            JSInterop.Mode = JSRuntimeMode.Loose;
            CyveZo.App.Windows.Program.AddServices(Services);
            _ = new AxCServiceProvider(Services);
        }

        protected override void Dispose(bool disposing)
        {
            _ = new AxCServiceProvider(new ServiceCollection().BuildServiceProvider());
            base.Dispose(disposing);
        }
    }
}
