/*
 * Signs in through the Windows head's start page against the fixture's account server and checks
 * what the home page shows afterwards. Each test creates an account, registers type factories,
 * points the settings at the fixture's server, starts the sign-in flow, and then fills and submits
 * the form rendered by IndexPage. The tests differ in the state set beforehand: online, marked
 * offline, or on a paid plan. Each checks the result the home page or the online state should
 * reflect.
 */
using Bunit;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Helpers;
using CyveZo.Common;
using CyveZo.App.Windows.Components.Pages;
using CyveZo.Core;
using CyveZo.Tests.App;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyveZo.Tests.Desktop
{
    /// <summary>
    /// The Windows head as its program starts it: its registrations, its sign-in at the start and
    /// its start page, over the account server stand-in.
    /// </summary>
    [Collection("App")]
    public class WindowsHeadTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public WindowsHeadTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public async Task SigningInOnTheStartPageShowsTheHomePage()
        {
            string user = await _app.CreateAccountAsync("Secret#Pass123");
            CyveZo.App.Windows.Program.RegisterTypeFactories(_app.Folder);
            Resolve.UserSettings.RestApiBaseUrl = _app.BaseUrl;
            // The sign-in flow must start before the page is rendered, because the page waits for
            // it to show the form.
            CyveZo.App.Windows.Program.StartSignIn();
            using BunitContext context = new WindowsHeadContext();

            IRenderedComponent<IndexPage> page = context.Render<IndexPage>();
            // The fields appear only once the flow has shown the sign-in form, so each one is
            // waited for. The email is set through an input event.
            page.WaitForElement("#useremail-txtbox", TimeSpan.FromSeconds(10)).Input(user);
            // The password field reacts to the change event, not to input, so Change is used.
            page.WaitForElement("#password-txtbox", TimeSpan.FromSeconds(10)).Change("Secret#Pass123");
            page.Find("form").Submit();

            // Sign-in includes a round trip to the server, hence the longer wait for the home
            // page.
            page.WaitForElement(".home-page", TimeSpan.FromSeconds(20));
            Assert.True(Resolve.KnownIdentities.IsLoggedOn);
        }

        [Fact]
        public async Task SigningInAfterTheServerWasOutOfReachAsksItAgain()
        {
            string user = await _app.CreateAccountAsync("Secret#Pass123");
            CyveZo.App.Windows.Program.RegisterTypeFactories(_app.Folder);
            Resolve.UserSettings.RestApiBaseUrl = _app.BaseUrl;
            // The shared online state is marked offline before the sign-in starts.
            TypeResolve.New<CyveZoOnlineState>().IsOffline = true;
            CyveZo.App.Windows.Program.StartSignIn();
            using BunitContext context = new WindowsHeadContext();

            IRenderedComponent<IndexPage> page = context.Render<IndexPage>();
            page.WaitForElement("#useremail-txtbox", TimeSpan.FromSeconds(10)).Input(user);
            page.WaitForElement("#password-txtbox", TimeSpan.FromSeconds(10)).Change("Secret#Pass123");
            page.Find("form").Submit();

            page.WaitForElement(".home-page", TimeSpan.FromSeconds(20));
            // A successful sign-in against the server puts the shared state back online.
            Assert.True(TypeResolve.New<CyveZoOnlineState>().IsOnline);
        }

        [Fact]
        public async Task SigningInOnAPaidPlanUnlocksTheHomePagesPaidActions()
        {
            string user = await _app.CreateAccountAsync("Secret#Pass123");
            // The stored account is raised to the Personal level before the app signs in, so the
            // app reads the paid level from the server.
            _app.Store.SignIn(user, "Secret#Pass123")!.SubscriptionLevel = (int)CyveZo.Api.Model.SubscriptionLevel.Personal;
            CyveZo.App.Windows.Program.RegisterTypeFactories(_app.Folder);
            Resolve.UserSettings.RestApiBaseUrl = _app.BaseUrl;
            CyveZo.App.Windows.Program.StartSignIn();
            using BunitContext context = new WindowsHeadContext();
            IRenderedComponent<IndexPage> page = context.Render<IndexPage>();
            page.WaitForElement("#useremail-txtbox", TimeSpan.FromSeconds(10)).Input(user);
            page.WaitForElement("#password-txtbox", TimeSpan.FromSeconds(10)).Change("Secret#Pass123");
            page.Find("form").Submit();

            // Once the paid level is read, the secure-delete help item loses its
            // paid-plan-required class.
            page.WaitForAssertion(() => Assert.DoesNotContain("paid-plan-required", page.Find("#help-secure-dlt").ClassName), TimeSpan.FromSeconds(20));
            // The share-key item is no longer disabled either.
            page.WaitForAssertion(() => Assert.Empty(page.FindAll("#help-sharekey[disabled]")), TimeSpan.FromSeconds(5));
        }
    }
}
