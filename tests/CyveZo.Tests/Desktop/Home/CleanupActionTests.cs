/*
 * Checks that the home screen's cleanup row encrypts a plain file sitting in a watched folder. The
 * test sets an encryption identity and watches a fresh folder through the main view model. It
 * drops a plain file into that folder, renders the row with the Windows head's services and clicks
 * the row's button.
 */
using Bunit;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Components.HomePage;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Desktop.Home
{
    /// <summary>
    /// The home screen's cleanup action, rendered with the Windows head's services.
    /// </summary>
    [Collection("App")]
    public class CleanupActionTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public CleanupActionTests(AppFixture app)
        {
            _app = app;
            // Type factories are registered for each test instance, before any Resolve or
            // TypeResolve call the test makes.
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
        }

        [Fact]
        public async Task CleaningUpEncryptsTheFilesLeftPlainInASecuredFolder()
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse("cleanup@example.test"), new Passphrase("cleanup passphrase")));
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "Cleanup")).FullName;
            await TypeResolve.New<MainViewModel>().AddWatchedFolders.ExecuteAsync(new[] { folder });
            // The file is written only after the folder is added to the watched folders, so it is
            // a plain file left behind in a secured folder.
            File.WriteAllText(Path.Combine(folder, "plain.txt"), "plain");
            using BunitContext context = new BunitContext();
            context.JSInterop.Mode = JSRuntimeMode.Loose;
            CyveZo.App.Windows.Program.AddServices(context.Services);

            IRenderedComponent<CleanupActionRow> row = context.Render<CleanupActionRow>(p => p.Add(c => c.IsCleanUpRequired, true));
            await row.Find(".qa-cleanup-btn").ClickAsync(new Microsoft.AspNetCore.Components.Web.MouseEventArgs());

            // Exactly one file must remain: 'plain.txt' becomes 'plain-txt' followed by the
            // encrypted extension, and the plain original is gone.
            Assert.Equal(new[] { "plain-txt" + CyveZoFile.Extension }, Directory.GetFiles(folder).Select(Path.GetFileName));
        }
    }
}
