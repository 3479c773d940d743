/*
 * Renders the Windows head's messages page and writes messages as a user would, against the server
 * at the fixture's base URL. A shared helper opens a new message, turns the typed address into a
 * recipient with Enter, types the body and sends. Tests then wait on the page's message list or
 * its error text. Accounts come from the fixture's key pair sign-in: the identity returned first
 * is the recipient, and the later sign-in is expected to be the sender.
 */
using Bunit;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Windows.Components.Pages.SecuredMessenger;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using CyveZo.Tests.App;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyveZo.Tests.Desktop.Messenger
{
    /// <summary>
    /// The Windows head's messenger page (/securedmessenger), written on as a user does, over the
    /// account server stand-in.
    /// </summary>
    [Collection("App")]
    public class MessengerPageTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public MessengerPageTests(AppFixture app)
        {
            _app = app;
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
            // The app's REST calls are pointed at the fixture's server before any test signs in.
            Resolve.UserSettings.RestApiBaseUrl = app.BaseUrl;
        }

        /// <summary>
        /// All steps run on the renderer's dispatcher in one go. The address becomes a recipient on
        /// the Enter key, before the body is typed and the primary button sends.
        /// </summary>
        private static Task WriteAsync(IRenderedComponent<_Messages> page, string to, string text) => page.InvokeAsync(() =>
        {
            page.Find("#create-new-message").Click();
            page.Find("#ncm-to-input").Input(to);
            page.Find("#ncm-to-input").KeyDown(new KeyboardEventArgs { Key = "Enter" });
            page.Find("#ncm-body").Input(text);
            page.Find("button.ncm-btn--primary").Click();
        });

        [Fact]
        public async Task AMessageSentFromTheSentTabIsListedThere()
        {
            LogOnIdentity receiver = await _app.SignInWithKeyPairAsync();
            await _app.SignInWithKeyPairAsync();
            using BunitContext context = new WindowsHeadContext();
            IRenderedComponent<_Messages> page = context.Render<_Messages>();
            // The second tab is opened first, and its header must read 'Sent' before writing, so
            // the new message is expected to appear in that tab's list.
            await page.InvokeAsync(() => page.Find(".act-tab:nth-child(2)").Click());
            page.WaitForAssertion(() => Assert.Contains("Sent", page.Find(".mutli-slct-btn").TextContent), TimeSpan.FromSeconds(20));

            await WriteAsync(page, receiver.UserEmail.Address, "sent from the sent tab");

            page.WaitForAssertion(() => Assert.Contains("sent from the sent tab", page.Find("#load-message-list").TextContent), TimeSpan.FromSeconds(20));
        }

        [Fact]
        public async Task ACommaTypedAfterAnAddressMakesItARecipient()
        {
            await _app.SignInWithKeyPairAsync();
            using BunitContext context = new WindowsHeadContext();
            IRenderedComponent<_Messages> page = context.Render<_Messages>();
            await page.InvokeAsync(() =>
            {
                page.Find("#create-new-message").Click();
                page.Find("#ncm-to-input").Input("bob@example.test");
                // A comma key, followed by input that holds the trailing comma, must move the
                // address into a chip and leave the box empty.
                page.Find("#ncm-to-input").KeyDown(new KeyboardEventArgs { Key = "," });
                page.Find("#ncm-to-input").Input("bob@example.test,");
            });

            Assert.Equal("bob@example.test", page.Find(".ncm-chip-text").TextContent);
            Assert.Equal("", page.Find("#ncm-to-input").GetAttribute("value"));
        }

        [Fact]
        public async Task AMessageToAnAddressWithoutAnAccountTellsWhyItIsNotSent()
        {
            await _app.SignInWithKeyPairAsync();
            using BunitContext context = new WindowsHeadContext();
            IRenderedComponent<_Messages> page = context.Render<_Messages>();

            // A random address ensures no account exists for it, so the send must leave a
            // non-empty error.
            await WriteAsync(page, "nobody-" + Guid.NewGuid().ToString("N") + "@example.test", "to nobody");

            page.WaitForAssertion(() => Assert.NotEmpty(page.Find(".ncm-error").TextContent.Trim()), TimeSpan.FromSeconds(20));
        }

        [Fact]
        public async Task TheFreePlansThirdMessageOfTheSessionIsItsLast()
        {
            LogOnIdentity receiver = await _app.SignInWithKeyPairAsync();
            await _app.SignInWithKeyPairAsync();
            using BunitContext context = new WindowsHeadContext();
            IRenderedComponent<_Messages> page = context.Render<_Messages>();
            // Three messages are sent, and each is awaited in the list before the next. A fourth
            // attempt to compose must then be refused, with no body field shown and the gate set
            // to the new message feature.
            for (int i = 1; i <= 3; ++i)
            {
                await WriteAsync(page, receiver.UserEmail.Address, "message " + i);
                page.WaitForAssertion(() => Assert.Contains("message " + i, page.Find("#load-message-list").TextContent), TimeSpan.FromSeconds(20));
            }

            await page.InvokeAsync(() => page.Find("#create-new-message").Click());

            Assert.Empty(page.FindAll("#ncm-body"));
            Assert.Equal(CyveZo.Content.Resource.NewMessageText, context.Services.GetRequiredService<PaidFeaturegateService>().PaidGateFeature);
        }
    }
}
