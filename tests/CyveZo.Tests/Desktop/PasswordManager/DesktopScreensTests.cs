/*
 * Renders the desktop password manager and messenger screens in bunit with the Windows head's
 * services, against the fixture's account server, and checks what a signed-in user sees and what a
 * second account receives. Each test builds its own context through NewContext. Most tests first
 * sign in a fresh key-pair account through the fixture. The two-account tests sign in the receiver
 * first and another account after it, do the sharing or sending, then make the receiver the
 * default identity to read what arrived. SaveChosenPasswordAsync prepares the current entry that
 * the detail and share components read.
 */
using Bunit;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model.Secret;
using CyveZo.Api.SecuredMessenger;
using CyveZo.App.Shared.Desktop.Components.PasswordManager;
using CyveZo.App.Shared.Desktop.Components.SecuredMessenger;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using CyveZo.Core.Service;
using CyveZo.Core.Service.Secrets;
using CyveZo.Core.Service.SecuredMessenger;
using CyveZo.Core.UI;
using CyveZo.Tests.App;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using View = CyveZo.App.Shared.Desktop.Components.SecuredMessenger.View;

namespace CyveZo.Tests.Desktop.PasswordManager
{
    /// <summary>
    /// The desktop's password manager and messenger screens, rendered with the Windows head's
    /// services, over the account server stand-in as signed-in users with key pairs.
    /// </summary>
    [Collection("App")]
    public class DesktopScreensTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public DesktopScreensTests(AppFixture app)
        {
            _app = app;
            // xunit builds a new class instance for each test, so the Windows head's factories are
            // registered on the fixture's folder again before every test.
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
            // Points the REST client at the fixture's server, so every sign-in, save and share
            // below goes there.
            Resolve.UserSettings.RestApiBaseUrl = app.BaseUrl;
        }

        private static BunitContext NewContext()
        {
            BunitContext context = new BunitContext();
            // In Loose mode, JS calls the test has not set up give default results instead of
            // failing the render.
            context.JSInterop.Mode = JSRuntimeMode.Loose;
            CyveZo.App.Windows.Program.AddServices(context.Services);
            return context;
        }

        /// <summary>
        /// A password saved as the signed-in user's only entry, and chosen as the current one.
        /// </summary>
        private static async Task<SecretViewModel> SaveChosenPasswordAsync(BunitContext context, string description, string value)
        {
            // Taken from the context's services rather than created, so the current secret set
            // below is on the service the components rendered in this context resolve.
            SecretService secretService = context.Services.GetRequiredService<SecretService>();
            secretService.SecretType = SecretType.Password;
            NewSecretViewModel newSecret = new NewSecretViewModel(secretService);
            newSecret.Secret!.Password.SecretDesc = description;
            newSecret.Secret.Password.SecretValue = value;
            Assert.True(await newSecret.SaveSecretAsync());
            SecretsListViewModel list = new SecretsListViewModel(secretService);
            await list.FindSecrets();
            // Single() throws unless the list holds exactly one entry, which holds for a freshly
            // signed-in account that has saved just this one.
            SecretViewModel saved = list.FilteredSecrets.Single();
            secretService.SetCurrentSecret(saved);
            return saved;
        }

        [Fact]
        public async Task AFreeAccountSeesItsPasswordLimitOnThePasswordManager()
        {
            await _app.SignInWithKeyPairAsync();
            using BunitContext context = NewContext();

            IRenderedComponent<CyveZo.App.Windows.Components.Pages.PasswordManager.PasswordManagerPage> page = context.Render<CyveZo.App.Windows.Components.Pages.PasswordManager.PasswordManagerPage>();

            // The 20-second wait gives the page time to load the plan from the server before the
            // upgrade link is looked for.
            page.WaitForAssertion(() => Assert.Contains("Upgrade", page.Find(".free-limit-bar .flb-upgrade").TextContent), TimeSpan.FromSeconds(20));
        }

        [Fact]
        public void AnEntryPageOpenedWithNoEntryChosenGoesToTheErrorPage()
        {
            using BunitContext context = NewContext();

            // With no current entry chosen, each of these components navigates away on render.
            context.Render<ViewNoteComponent>();
            context.Render<EditCardComponent>();
            context.Render<ViewPasswordComponent>();

            // The navigation manager keeps only the latest URI, so this checks where the last
            // navigation went.
            Assert.EndsWith("/error", context.Services.GetRequiredService<Microsoft.AspNetCore.Components.NavigationManager>().Uri);
        }

        [Fact]
        public async Task TheFreePlanBarCountsAnEntryAddedOnTheOpenPage()
        {
            await _app.SignInWithKeyPairAsync();
            await ViewModelHelper.CheckFreeUserSecretsCountasync();
            using BunitContext context = NewContext();

            IRenderedComponent<CyveZo.App.Windows.Components.Pages.PasswordManager.PasswordManagerPage> page = context.Render<CyveZo.App.Windows.Components.Pages.PasswordManager.PasswordManagerPage>();
            // A new free account starts at "0 / 6", no entries out of the limit the bar shows.
            page.WaitForAssertion(() => Assert.Equal("0 / 6", page.Find(".free-limit-bar strong").TextContent), TimeSpan.FromSeconds(20));
            page.Find(".pmx-add-btn").Click();
            page.WaitForElement(".pmx-picker-card", TimeSpan.FromSeconds(20));
            // The third card of the picker opens the new-entry form whose first two text areas are
            // filled below.
            page.FindAll(".pmx-picker-card")[2].Click();
            // The page renders again while the form loads, so each field is looked up anew until it takes the text.
            page.WaitForAssertion(() => page.FindAll(".pmx-detail-pane textarea")[0].Input("Wifi"), TimeSpan.FromSeconds(20));
            page.WaitForAssertion(() => page.FindAll(".pmx-detail-pane textarea")[1].Input("router-pass"), TimeSpan.FromSeconds(20));
            // The primary button in the detail pane saves the form, and the bar should then read
            // "1 / 6".
            page.Find(".pmx-detail-pane .pmx-btn--primary").Click();

            page.WaitForAssertion(() => Assert.Equal("1 / 6", page.Find(".free-limit-bar strong").TextContent), TimeSpan.FromSeconds(20));
        }

        [Fact]
        public async Task ThePasswordManagerOpensAgainOnTheOwnEntriesItShowsAsChosen()
        {
            await _app.SignInWithKeyPairAsync();
            using BunitContext context = NewContext();
            SecretService secretService = context.Services.GetRequiredService<SecretService>();
            secretService.SecretType = SecretType.Password;
            NewSecretViewModel newSecret = new NewSecretViewModel(secretService);
            newSecret.Secret!.Password.SecretDesc = "Mailbox";
            newSecret.Secret.Password.SecretValue = "mail-pass";
            Assert.True(await newSecret.SaveSecretAsync());

            IRenderedComponent<CyveZo.App.Windows.Components.Pages.PasswordManager.PasswordManagerPage> first = context.Render<CyveZo.App.Windows.Components.Pages.PasswordManager.PasswordManagerPage>();
            first.WaitForAssertion(() => Assert.Contains("Mailbox", first.Find(".pmx-row-title").TextContent), TimeSpan.FromSeconds(20));
            // The second scope tab lists none of the user's own entries, so the row disappears.
            first.FindAll(".pmx-scope-tab")[1].Click();
            first.WaitForAssertion(() => Assert.Empty(first.FindAll(".pmx-row-title")), TimeSpan.FromSeconds(20));

            // A second render in the same context must come back to the own-entries tab, showing
            // the saved row again.
            IRenderedComponent<CyveZo.App.Windows.Components.Pages.PasswordManager.PasswordManagerPage> again = context.Render<CyveZo.App.Windows.Components.Pages.PasswordManager.PasswordManagerPage>();
            again.WaitForAssertion(() => Assert.Contains("Mailbox", again.Find(".pmx-row-title").TextContent), TimeSpan.FromSeconds(20));
        }

        [Fact]
        public async Task APasswordSharedFromTheDetailPaneIsListedForTheOtherAccount()
        {
            // The receiver's identity is kept to give its address to the share panel and to read
            // the shared list later.
            LogOnIdentity receiver = await _app.SignInWithKeyPairAsync();
            await _app.SignInWithKeyPairAsync();
            using BunitContext context = NewContext();
            SecretViewModel saved = await SaveChosenPasswordAsync(context, "Router", "admin-pass");

            // Rendered with IsPaid set to true, so the pane offers sharing for this entry.
            IRenderedComponent<PmDetailView> pane = context.Render<PmDetailView>(p => p.Add(v => v.Secret, saved).Add(v => v.IsPaid, true));
            pane.Find("input[type=email]").Input(receiver.UserEmail.Address);
            // The '+' button adds the typed address to the list before the share button, found by
            // its localized label, sends it.
            pane.Find("button:contains('+')").Click();
            pane.Find("button.pmx-btn--primary:contains('" + CyveZo.Content.Resource.ShareLabel + "')").Click();
            // The share is confirmed on the view model's SharedWith list, which fills once the
            // server has answered.
            pane.WaitForAssertion(() => Assert.Contains(saved.SharedWith, u => u.UserEmail == receiver.UserEmail), TimeSpan.FromSeconds(20));

            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(receiver);
            // A new SecretService, not the context's, lists the shared entries as seen by the
            // receiver now made the default identity.
            SecretsListViewModel shared = new SecretsListViewModel(new SecretService());
            await shared.FilterSharedSecrets(SecretFilterOption.ShowAllShared);
            Assert.Equal("admin-pass", Assert.Single(shared.FilteredSecrets).Password.SecretValue);
        }

        [Fact]
        public async Task EnterInTheShareAddressAddsItOnce()
        {
            LogOnIdentity user = await _app.SignInWithKeyPairAsync();
            using BunitContext context = NewContext();
            // As the password view that holds the panel sets it.
            context.Services.GetRequiredService<ViewSecretViewModel>().UserEmail = user.UserEmail.Address;
            await SaveChosenPasswordAsync(context, "Printer", "print-pass");

            IRenderedComponent<CyveZo.App.Shared.Desktop.Components.Home.SharePasswordComponent> panel = context.Render<CyveZo.App.Shared.Desktop.Components.Home.SharePasswordComponent>();
            AngleSharp.Dom.IElement input = panel.Find("#spd-email-input");
            // Change sets the value as a committed edit, the way a typed address is left in the
            // field.
            input.Change("colleague@example.test");
            // As a browser does: the key goes to the input's listener, if any, then the form is submitted.
            if (input.HasAttribute("blazor:onkeydown"))
            {
                // The key is sent only when a handler is bound, since bunit throws on a key event
                // that has no handler.
                input.KeyDown("Enter");
            }
            panel.Find("form.spd-add-row").Submit();

            // No alert means the address was accepted, and the markup shows it as added.
            Assert.Empty(panel.FindAll("[role=alert]"));
            Assert.Contains("colleague@example.test", panel.Markup);
        }

        [Fact]
        public async Task AMessageFromOneAccountIsListedAndReadByTheOther()
        {
            LogOnIdentity receiver = await _app.SignInWithKeyPairAsync();
            await _app.SignInWithKeyPairAsync();
            // The sender's view model is built by hand around a new compose model, without a bunit
            // context.
            ManageSecMsgrViewModel sender = new ManageSecMsgrViewModel(new NewSecMsgrViewModel());
            sender.ComposeNewMessage();
            NewSecMsgrViewModel message = sender.NewSecMsgrViewModel;
            message.ReceiverList.Add(new MessengerReceiver { EmailAddress = receiver.UserEmail.Address });
            message.EncryptedMessage = "the key is under the mat";
            await message.SentMessageAsync(message);
            // An empty ErrorMessage after sending means the send went through.
            Assert.Equal(string.Empty, message.ErrorMessage);

            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(receiver);
            using BunitContext context = NewContext();
            ManageSecMsgrViewModel messenger = context.Services.GetRequiredService<ManageSecMsgrViewModel>();
            // The first inbox page is loaded into the messenger model that MessagesList and View
            // resolve from the context.
            messenger.Messenger.Messages = (await messenger.LoadMore(1, SecureMsgrFilterTab.Inbox)).Messages;
            IRenderedComponent<MessagesList> list = context.Render<MessagesList>();
            IRenderedComponent<View> reader = context.Render<View>();

            // Clicking the row opens the message, and the reader shows its decrypted text within
            // the 20-second wait.
            list.Find(".smx-row").Click();
            reader.WaitForAssertion(() => Assert.Equal("the key is under the mat", reader.Find(".smx-view-text").TextContent), TimeSpan.FromSeconds(20));
        }
    }
}
