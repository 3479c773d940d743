using Bunit;
using CyveZo.App.Shared.Desktop.Components.HomePage;
using CyveZo.App.Shared.Desktop.Components.Pages;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using CyveZo.Content;
using CyveZo.Tests.App;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyveZo.Tests.Business
{
    /// <summary>
    /// The cloud drives of the desktop program, with the Windows head's services; each drive is a
    /// folder of the work folder.
    /// </summary>
    [Collection("App")]
    public class CloudDrivesTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public CloudDrivesTests(AppFixture app)
        {
            _app = app;
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
        }

        [Fact]
        public void AConnectedDriveShowsItsFilesInTheCloudBrowser()
        {
            string drive = Directory.CreateDirectory(Path.Combine(_app.Folder, "CloudDrives", "DropBox", "Reports")).Parent!.FullName;
            File.WriteAllText(Path.Combine(drive, "plan.txt"), "plan");
            using BunitContext context = NewContext();

            IRenderedComponent<CloudManagerPopup> manager = context.Render<CloudManagerPopup>(p => p.Add(c => c.IsOpen, true));
            manager.FindAll(".cm-provider")[1].QuerySelector(".cm-btn")!.Click();
            IRenderedComponent<CloudBrowserPage> browser = context.Render<CloudBrowserPage>();

            Assert.Equal(new[] { "Reports", "plan.txt" }, browser.FindAll(".file-name").Select(e => e.TextContent));
            Assert.Equal("http://localhost/cloudbrowser", context.Services.GetRequiredService<Bunit.TestDoubles.BunitNavigationManager>().Uri);
        }

        [Fact]
        public void OnTheFreePlanConnectingADriveAsksForAnUpgrade()
        {
            using BunitContext context = NewContext();

            IRenderedComponent<CloudDrives> card = context.Render<CloudDrives>();
            card.Find(".connect-btn").Click();

            Assert.Equal(Resource.CloudServicesText, context.Services.GetRequiredService<PaidFeaturegateService>().PaidGateFeature);
            Assert.DoesNotContain(context.Services.GetRequiredService<FileProviderSelectionViewModel>().EncryptableFileProviders, context.Services.GetRequiredService<CloudDriveViewModel>().IsConnected);
        }

        private static BunitContext NewContext()
        {
            BunitContext context = new BunitContext();
            context.JSInterop.Mode = JSRuntimeMode.Loose;
            CyveZo.App.Windows.Program.AddServices(context.Services);
            return context;
        }
    }
}
