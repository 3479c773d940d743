/*
 * Exercises the Windows head's settings, tools page, activity log, prompts, operation guard,
 * header menus, text encryption, text sharing, language label and theme. Most tests render a
 * component in a bUnit context built with the Windows services and then drive it by CSS selector.
 * Others call view models resolved from a separately built provider. Several tests change
 * process-wide Resolve.UserSettings or the default identity, and each puts the old value back in a
 * finally block or at its end so later tests in the collection see the fixture's state. The
 * constructor registers type factories again for every test, because xUnit creates a new instance
 * per test.
 */
using Bunit;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Components.Pages;
using CyveZo.App.Shared.Desktop.Components.Pages.LogPage;
using CyveZo.App.Shared.Desktop.Components.TextEncryption;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Windows.Services;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Tests.App;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyveZo.Tests.Desktop.Settings
{
    /// <summary>
    /// The settings, the tools page and the window's questions, with the Windows head's services.
    /// </summary>
    [Collection("App")]
    public class SettingsAndDialogsTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public SettingsAndDialogsTests(AppFixture app)
        {
            _app = app;
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
        }

        [Fact]
        public void TheOptionsKeepAValidAccountServerAddressAndRefuseAnInvalidOne()
        {
            using ServiceProvider services = Services();
            AppSettingsViewModel settings = services.GetRequiredService<AppSettingsViewModel>();
            Resolve.UserSettings.RestApiBaseUrl = _app.BaseUrl;
            // Opening the options fills the input fields from the current settings, so the server
            // address must be set first.
            settings.OpenOptions();

            // An unparsable address keeps the options open and leaves the stored address
            // unchanged.
            settings.RestApiBaseUrlInput = "not an address";
            settings.SetOptionsToolStripMenuItem_Click(EventArgs.Empty);
            Assert.True(settings.ShowOptions);
            Assert.Equal(_app.BaseUrl, Resolve.UserSettings.RestApiBaseUrl);

            // A valid address is saved as a Uri and closes the options.
            settings.RestApiBaseUrlInput = "http://127.0.0.1:5999/";
            settings.SetOptionsToolStripMenuItem_Click(EventArgs.Empty);
            Assert.False(settings.ShowOptions);
            Assert.Equal(new Uri("http://127.0.0.1:5999/"), Resolve.UserSettings.RestApiBaseUrl);
            // The fixture's address is restored, because the setting is shared by every test in
            // the collection.
            Resolve.UserSettings.RestApiBaseUrl = _app.BaseUrl;
        }

        [Fact]
        public void TheToolsSearchKeepsOnlyTheToolsThatMatch()
        {
            using BunitContext context = new BunitContext();
            context.JSInterop.Mode = JSRuntimeMode.Loose;
            CyveZo.App.Windows.Program.AddServices(context.Services);
            IRenderedComponent<ToolsComponent> tools = context.Render<ToolsComponent>();

            // A search for one tool's name leaves only that entry. Tool names render as resource
            // keys here, hence the "MenuText" suffix.
            tools.Find(".tools-search-input").Input("AnonymousRename");

            Assert.Equal(new[] { "AnonymousRenameMenuText" }, tools.FindAll(".tc-name").Select(name => name.TextContent));
        }

        [Fact]
        public void ClosingTheActivityLogGoesBackToTheStartPage()
        {
            using BunitContext context = new BunitContext();
            context.JSInterop.Mode = JSRuntimeMode.Loose;
            CyveZo.App.Windows.Program.AddServices(context.Services);
            // The navigation service whose Navigator is replaced comes from this separately built
            // provider, not from the bUnit context's services.
            ServiceProvider services = Services();
            _ = new AxCServiceProvider(services);
            string? page = null;
            // Navigation is captured in a local instead of going to a real navigator, so the test
            // can read the target page.
            services.GetRequiredService<NavigationService>().Navigator = uri => page = uri;

            context.Render<UserActivityLog>().Find("button.btn-large").Click();

            Assert.Equal("/", page);
        }

        [Fact]
        public async Task ANamedChoiceIsAnsweredWithTheActionTheUserChose()
        {
            IPopup popup = TypeResolve.New<IPopup>();
            LogOnViewModel logOn = TypeResolve.New<LogOnViewModel>();

            // The task is not awaited yet. The prompt has to be visible and then closed before it
            // can complete.
            Task<string> asking = popup.ShowAsync(new[] { "Keep", "Discard" }, "Title", "Question");
            Assert.True(logOn.UserPromptDialog.IsVisible);
            UserPromptViewModel prompt = TypeResolve.New<UserPromptViewModel>();
            // With two named choices, a Cancel result answers with the second name, "Discard", as
            // the final assertion shows.
            prompt.PageResult = CyveZo.App.Shared.Utility.DialogResult.Cancel;
            logOn.UserPromptDialog.Close();

            Assert.Equal("Discard", await asking);
        }

        [Fact]
        public async Task AGuardedOperationDoesNotStartWhileAnotherRuns()
        {
            OperationGuard guard = new OperationGuard();
            TaskCompletionSource first = new TaskCompletionSource();
            int runs = 0;

            // The first run is left pending on the completion source, so the guard is still
            // processing when the second call arrives.
            Task running = guard.RunAsync(() => { runs++; return first.Task; }, () => Task.CompletedTask);
            // This call completes without running its action, because another operation holds the
            // guard, so runs stays at 1.
            await guard.RunAsync(() => { runs++; return Task.CompletedTask; }, () => Task.CompletedTask);
            first.SetResult();
            await running;

            Assert.Equal(1, runs);
            // Once the first run finishes, the guard is free again.
            Assert.False(guard.IsProcessing);
        }

        [Fact]
        public void ExportingAnEmptyDebugLogTellsTheUserInTheWindowsAlert()
        {
            using BunitContext context = new WindowsHeadContext();
            // The main layout is rendered with the debug log output as its body, so an alert
            // raised by the log shows in the layout's alert box.
            IRenderedComponent<CyveZo.App.Windows.Components.Layout.MainLayout> window = context.Render<CyveZo.App.Windows.Components.Layout.MainLayout>(p => p.Add(l => l.Body, body => { body.OpenComponent<DebugLogOutput>(0); body.CloseComponent(); }));

            // Find takes the first button in the markup, which the test relies on being the export
            // button. With nothing logged, the export raises the alert instead of writing a file.
            window.Find("button").Click();

            window.WaitForAssertion(() => Assert.Contains(CyveZo.Content.Resource.NoLogToExportText, window.Find(".alert-box").TextContent));
        }

        [Fact]
        public void TheVersionCheckOfTheHeaderAndOfTheDebugMenuRuns()
        {
            using BunitContext context = new WindowsHeadContext();
            IRenderedComponent<CyveZo.App.Shared.Desktop.Components.Main.Header.TopMenu> header = context.Render<CyveZo.App.Shared.Desktop.Components.Main.Header.TopMenu>();

            header.Find("a.update-btn").Click();
            // In this test environment the update check ends as NoUpdatingPossible.
            Assert.Equal(VersionUpdateStatus.NoUpdatingPossible, TypeResolve.New<CyveZo.Core.UI.ViewModel.MainViewModel>().VersionUpdateStatus);

            IRenderedComponent<CyveZo.App.Shared.Desktop.Components.Main.Header.AppSettingsComponent> settings = context.Render<CyveZo.App.Shared.Desktop.Components.Main.Header.AppSettingsComponent>();
            settings.Find("#debug-side-popup a").Click();
            // The debug menu link sets ShowVersion on the view model in the context's services,
            // and the assertion is retried until it holds.
            settings.WaitForAssertion(() => Assert.True(context.Services.GetRequiredService<AppSettingsViewModel>().ShowVersion));
        }

        [Fact]
        public async Task TheEncryptedTextIsCopiedToTheClipboard()
        {
            // Encryption needs a default identity, and it must be set before the context and the
            // component are created.
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse("copier@example.test"), new Passphrase("copier passphrase")));
            using BunitContext context = new WindowsHeadContext();
            try
            {
                IRenderedComponent<TextEncryptionComponent> page = context.Render<TextEncryptionComponent>();
                page.Find("textarea").Input("copy me");
                page.FindAll("button").First(b => b.TextContent.Contains(CyveZo.Content.Resource.EncryptLabelText)).Click();
                // The second textarea holds the encrypted output, read from its value attribute.
                string encrypted = page.FindAll("textarea")[1].GetAttribute("value")!;
                page.FindAll("button").First(b => b.TextContent.Contains(CyveZo.Content.Resource.SecretsCopytoClipboard)).Click();

                // The text is read back from the real system clipboard through MAUI, so the copy
                // must have reached it.
                Assert.Equal(encrypted, await Microsoft.Maui.ApplicationModel.DataTransfer.Clipboard.GetTextAsync());
            }
            finally
            {
                // The empty identity is restored even if an assertion fails, so later tests start
                // signed out.
                await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            }
        }

        [Fact]
        public void AnAddressTypedAndEnteredIsAddedToTheTextShare()
        {
            using BunitContext context = new WindowsHeadContext();
            TextShareViewModel share = context.Services.GetRequiredService<TextShareViewModel>();
            // An empty receiver list means the only recipient shown afterwards is the one typed
            // here.
            share.ReceiverList = new List<EmailAddress>();
            share.ShowDialog();
            IRenderedComponent<ShareEncryptedTextDialog> dialog = context.Render<ShareEncryptedTextDialog>();
            // Address entry is on the second tab.
            dialog.FindAll(".tsd-tab")[1].Click();

            dialog.Find(".skd-input").Input("bob@example.test");
            // Pressing Enter in the input adds the typed address as a recipient.
            dialog.Find(".skd-input").KeyDown(new KeyboardEventArgs { Key = "Enter" });

            Assert.Equal("bob@example.test", dialog.Find(".skd-recipient-name").TextContent);
        }

        [Fact]
        public void TheSettingsMenuNamesTheLanguageShownForASystemCultureNotOffered()
        {
            string saved = Resolve.UserSettings.CultureName;
            // The saved culture name is replaced and then restored in the finally block, because
            // the setting is process-wide.
            Resolve.UserSettings.CultureName = "en-US";
            using BunitContext context = new WindowsHeadContext();
            try
            {
                IRenderedComponent<CyveZo.App.Shared.Desktop.Components.Main.Header.AppSettingsComponent> menu = context.Render<CyveZo.App.Shared.Desktop.Components.Main.Header.AppSettingsComponent>();

                // With "en-US" stored, the menu button labels the language as English.
                Assert.Equal("App Language (English)", menu.Find("#language-selection-button-action span").TextContent);
            }
            finally
            {
                Resolve.UserSettings.CultureName = saved;
            }
        }

        [Fact]
        public void AWindowLoadedAgainKeepsTheDarkThemeChosen()
        {
            bool saved = Resolve.UserSettings.DarkMode;
            // Dark mode is set before the layout is first rendered, so rendering alone must apply
            // it.
            Resolve.UserSettings.DarkMode = true;
            using BunitContext context = new WindowsHeadContext();
            try
            {
                context.Render<CyveZo.App.Windows.Components.Layout.MainLayout>();

                // Loose JS interop records calls. VerifyInvoke fails if setTheme was never called,
                // and its first argument names the theme.
                Assert.Equal("dark", context.JSInterop.VerifyInvoke("setTheme").Arguments[0]);
            }
            finally
            {
                Resolve.UserSettings.DarkMode = saved;
            }
        }

        /// <summary>
        /// Builds a plain provider with the Windows registrations, apart from any bUnit context, so
        /// each call gets its own singletons. The caller owns and disposes it.
        /// </summary>
        private static ServiceProvider Services()
        {
            ServiceCollection services = new ServiceCollection();
            CyveZo.App.Windows.Program.AddServices(services);
            return services.BuildServiceProvider();
        }
    }
}
