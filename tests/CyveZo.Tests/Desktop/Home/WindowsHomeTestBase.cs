using Bunit;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Desktop.Home
{
    /// <summary>
    /// The home tests' common setup: the Windows head's type factories on the fixture's work
    /// folder, and a bunit context with the Windows head's services.
    /// </summary>
    public abstract class WindowsHomeTestBase : IClassFixture<AppFixture>
    {
        protected WindowsHomeTestBase(AppFixture app)
        {
            App = app;
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
        }

        protected AppFixture App { get; }

        protected static BunitContext NewContext()
        {
            BunitContext context = new BunitContext();
            context.JSInterop.Mode = JSRuntimeMode.Loose;
            CyveZo.App.Windows.Program.AddServices(context.Services);
            return context;
        }
    }
}
