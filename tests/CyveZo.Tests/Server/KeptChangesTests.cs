/*
 * Checks that deletions and read-state changes made through the client services stay on the server
 * the AppFixture hosts. Each test confirms this by reloading through a fresh service or by reading
 * straight through an API client. The constructor registers the desktop program's type factories
 * on the fixture folder and points the REST base URL at the fixture server, so services resolved
 * through TypeResolve talk to that server. Messages are put straight into the fixture's
 * AccountStore, bypassing client code. The last test runs its own server on a data file, so it can
 * check that a deletion survives a restart.
 */
using AccountServer;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.SecuredMessenger;
using CyveZo.App.Shared.Services;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service.SecuredMessenger;
using CyveZo.Tests.App;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using System.Globalization;
using Xunit;

namespace CyveZo.Tests.Server
{
    /// <summary>
    /// What a user deletes or marks on the account server stand-in is kept.
    /// </summary>
    [Collection("App")]
    public class KeptChangesTests : IClassFixture<AppFixture>
    {
        /// <summary>
        /// Timeout for the API clients these tests build directly.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);

        private readonly AppFixture _app;

        public KeptChangesTests(AppFixture app)
        {
            _app = app;
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
            Resolve.UserSettings.RestApiBaseUrl = app.BaseUrl;
        }

        [Fact]
        public async Task ADeletedNotificationStaysGone()
        {
            // Single() below throws unless signing in leaves exactly one notification.
            await _app.SignInWithASharedSecretAsync();
            UserNotificationService notifications = new UserNotificationService();
            await notifications.LoadNotificationListAsync();

            await notifications.DeleteNotificationAsync(notifications.NotificationModel.Notifications.Single().Id);

            // A second service instance, so the result comes from reloading rather than from the
            // first instance's list.
            UserNotificationService reloaded = new UserNotificationService();
            await reloaded.LoadNotificationListAsync();
            Assert.Empty(reloaded.NotificationModel.Notifications);
        }

        [Fact]
        public async Task AMessageDeletedByItsReceiverIsGoneForItAndKeptForItsSender()
        {
            string sender = await _app.CreateAccountAsync("pw");
            string receiver = await _app.CreateAccountAsync("pw");
            // The '!' assumes that SignIn and SendMessage succeed; the Id of the returned record
            // is what the client uses to delete the message.
            MessageRecord sent = _app.Store.SendMessage(_app.Store.SignIn(sender, "pw")!, new MessageRecord { TheMessage = "hello", ReceiverList = { new ReceiverRecord { User = receiver } } })!;
            LogOnIdentity receiverIdentity = new LogOnIdentity(EmailAddress.Parse(receiver), new Passphrase("pw"));

            // Each call resolves a new service for the receiver, so the read below does not reuse
            // any state from the delete.
            await TypeResolve.New<LogOnIdentity, ISecuredMessengerService>(receiverIdentity).DeleteMessageAsync(sent.Id);

            Assert.Empty(await TypeResolve.New<LogOnIdentity, ISecuredMessengerService>(receiverIdentity).MessagesAsync(SecureMsgrFilterTab.Inbox));
            // The sender's Sent tab is read straight from the server and must still hold the
            // message.
            Assert.Single(await new SecureMsgrDbApiClient(new RestIdentity(sender, "pw"), _app.BaseUrl, Timeout).GetMessagesAsync(SecureMsgrFilterTab.Sent));
        }

        [Fact]
        public async Task AMessageReadAndMarkedUnreadIsUnreadOnTheServer()
        {
            string sender = await _app.CreateAccountAsync("pw");
            string receiver = await _app.CreateAccountAsync("pw");
            MessageRecord sent = _app.Store.SendMessage(_app.Store.SignIn(sender, "pw")!, new MessageRecord { TheMessage = "hello", ReceiverList = { new ReceiverRecord { User = receiver } } })!;
            ISecuredMessengerService messenger = TypeResolve.New<LogOnIdentity, ISecuredMessengerService>(new LogOnIdentity(EmailAddress.Parse(receiver), new Passphrase("pw")));
            // The message is marked read first, so marking it unread is a real change of state.
            await messenger.MarkAsReadAsync(sent.Id);

            await messenger.MarkAsUnreadAsync(sent.Id);

            // The server's Unread filter must return exactly the one message.
            Assert.Single(await new SecureMsgrDbApiClient(new RestIdentity(receiver, "pw"), _app.BaseUrl, Timeout).GetMessagesAsync(SecureMsgrFilterTab.Unread));
        }

        [Fact]
        public async Task ADeletedAccountStaysDeletedWhenTheServerRunsAgainOnItsDataFile()
        {
            string dataFile = Path.Combine(_app.Folder, "accounts.json");
            string user = Guid.NewGuid().ToString("N") + "@example.test";
            // Port 0 lets the operating system pick a free port, and the real address is read
            // after StartAsync; await using stops and disposes the server before the file is
            // reopened.
            await using (WebApplication server = AccountServerApp.Build(new[] { "--urls", "http://127.0.0.1:0", "--DataFile", dataFile }))
            {
                await server.StartAsync();
                Uri baseUrl = new Uri(server.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First());
                // The identity is empty because the account does not exist yet; this call starts
                // the sign-up.
                await new CyveZoApiClient(new RestIdentity(string.Empty, string.Empty), baseUrl, Timeout).PostAllAccountsUserAsync(user, CultureInfo.InvariantCulture, string.Empty);
                CyveZoApiClient client = new CyveZoApiClient(new RestIdentity(user, "pw"), baseUrl, Timeout);
                // The code the server recorded is passed as verification to set the password "pw".
                await client.PutAllAccountsUserPasswordAsync(server.Services.GetRequiredService<AccountStore>().SentCode(user));

                Assert.True(await client.DeleteMyAccountAsync());
            }

            // A fresh AccountStore reads the same file; a null sign-in shows that the deletion was
            // written to disk.
            Assert.Null(new AccountStore(dataFile).SignIn(user, "pw"));
        }
    }
}
