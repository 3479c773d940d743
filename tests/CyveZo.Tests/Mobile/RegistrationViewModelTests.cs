/*
 * Drives the mobile sign-up view model's RegisterEmail against the server the AppFixture hosts,
 * and checks the outcome through the fixture's account store and the popups that get shown. The
 * constructor registers singletons for online state, an always-connected internet state, an empty
 * campaign tag, analytics that do nothing, and a popup that records each title into _popups. Each
 * test then reads _popups, so how many popups appeared and what their titles were are the visible
 * signs of the error paths. The unreachable-server test swaps the account service factory and
 * restores it in a finally block, so the tests that follow still reach the fixture's server.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Mobile.Services;
using CyveZo.App.Shared.Mobile.UI.ViewModels;
using CyveZo.App.Shared.Mobile.Utility.FirebaseCore;
using CyveZo.App.Shared.Models;
using CyveZo.Common;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using CyveZo.Tests.App;
using CyveZo.App.Shared.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyveZo.Tests.Mobile
{
    /// <summary>
    /// Creating an account from the mobile sign-up page, against the account server stand-in.
    /// </summary>
    public class RegistrationViewModelTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        /// <summary>
        /// xUnit creates a new instance of the class for each test, so this list starts empty in
        /// every test.
        /// </summary>
        private readonly List<string> _popups = new List<string>();

        public RegistrationViewModelTests(AppFixture app)
        {
            _app = app;
            TypeMap.Register.Singleton(() => new CyveZoOnlineState());
            // Reports the device as always connected, so these tests never exercise whatever the
            // view model does when it is offline.
            TypeMap.Register.Singleton<IInternetState>(() => new Online());
            TypeMap.Register.Singleton<IPlatformAppConfiguration>(() => new NoCampaign());
            TypeMap.Register.Singleton<IFirebaseAnalytics>(() => new NoAnalytics());
            TypeMap.Register.Singleton<IPopup>(() => new RecordingPopup(_popups));
        }

        [Fact]
        public async Task ANewAddressGetsAVerificationCode()
        {
            // A random address each run means the server has never seen it before; the "N" format
            // gives 32 hex digits with no hyphens.
            string user = Guid.NewGuid().ToString("N") + "@example.test";
            RegistrationViewModel registration = new RegistrationViewModel(new RegisterViewModel()) { Email = user };

            await registration.RegisterEmail();

            // SentCode reads the verification code that the fixture's store recorded for the
            // address; the assertion only requires that some code was recorded for it.
            Assert.NotEqual(string.Empty, _app.Store.SentCode(user));
            // No popup means no error was reported to the user.
            Assert.Empty(_popups);
            Assert.True(registration.AccountCreationInitiated);
        }

        [Fact]
        public async Task AnAddressSignedUpOnThePhoneIsActivatedFromTheLinkItIsSent()
        {
            string user = Guid.NewGuid().ToString("N") + "@example.test";
            await new RegistrationViewModel(new RegisterViewModel()) { Email = user }.RegisterEmail();
            using HttpClient browser = new HttpClient { BaseAddress = _app.BaseUrl };
            string code = _app.Store.SentCode(user);

            (await browser.GetAsync($"/activate?email={Uri.EscapeDataString(user)}&code={code}")).EnsureSuccessStatusCode();
            (await browser.PostAsync("/activate", new FormUrlEncodedContent(new Dictionary<string, string> { ["email"] = user, ["code"] = code, ["password"] = "pw" }))).EnsureSuccessStatusCode();

            // Resolves the account service for the new credentials; getting the account back with
            // the same user name shows that the password set during activation works.
            IAccountService account = TypeResolve.New<LogOnIdentity, IAccountService>(new LogOnIdentity(EmailAddress.Parse(user), new Passphrase("pw")));
            Assert.Equal(user, (await account.AccountAsync()).UserName);
        }

        [Fact]
        public async Task AnAddressAlreadyVerifiedIsSentToTheSignInPage()
        {
            // CreateAccountAsync returns the address of an account that is already verified.
            string user = await _app.CreateAccountAsync("pw");
            LogOnViewModel logOn = new LogOnViewModel();
            // The provider instance is thrown away, so only its constructor's effect matters: the
            // test expects the registration view model to reach this same logOn instance.
            new CyveZo.App.Shared.Helpers.AxCServiceProvider(new ServiceCollection().AddSingleton(logOn).BuildServiceProvider());
            RegistrationViewModel registration = new RegistrationViewModel(new RegisterViewModel()) { Email = user };

            await registration.RegisterEmail();

            Assert.False(registration.AccountCreationInitiated);
            // The address is carried over to the sign-in page, and that page is made visible.
            Assert.Equal(user, logOn.LogOnAccountModel.UserEmail);
            Assert.True(logOn.IsVisible);
        }

        [Fact]
        public async Task AnInvalidAddressIsRefused()
        {
            // The text has no '@', so it cannot be a valid address; exactly one popup must be
            // shown.
            RegistrationViewModel registration = new RegistrationViewModel(new RegisterViewModel()) { Email = "not an address" };

            await registration.RegisterEmail();

            Assert.False(registration.AccountCreationInitiated);
            Assert.Single(_popups);
        }

        [Fact]
        public async Task AnAddressThatTheServerCannotBeAskedAboutIsToldOfTheMissingConnection()
        {
            RegistrationViewModel registration = new RegistrationViewModel(new RegisterViewModel()) { Email = Guid.NewGuid().ToString("N") + "@example.test" };
            try
            {
                // Points the account service at a loopback port where the test expects the
                // connection to be refused.
                AccountsAt(new Uri("http://127.0.0.1:1/"));
                await registration.RegisterEmail();
            }
            finally
            {
                // Restoring in finally keeps later tests off the dead address, even if
                // RegisterEmail throws.
                AccountsAt(_app.BaseUrl);
            }

            Assert.False(registration.AccountCreationInitiated);
            // Exactly one popup is expected, and it must carry the resource's error title.
            Assert.Equal(new[] { CyveZo.Content.Resource.MessageErrorTitle }, _popups);
        }

        /// <summary>
        /// Re-registers the factory that builds IAccountService from a LogOnIdentity: local account
        /// data in the fixture folder combined with an API client for the given server, using a
        /// 20-second timeout.
        /// </summary>
        private void AccountsAt(Uri server)
        {
            TypeMap.Register.New<LogOnIdentity, IAccountService>(identity => new DeviceAccountService(
                new LocalAccountService(identity, new CyveZo.Mono.DataContainer(_app.Folder)),
                new ApiAccountService(new CyveZo.Api.CyveZoApiClient(identity.ToRestIdentity(), server, TimeSpan.FromSeconds(20)))));
        }

        private sealed class Online : IInternetState
        {
            public bool Connected => true;

            public IInternetState Clear() => this;
        }

        private sealed class NoCampaign : IPlatformAppConfiguration
        {
            public string UTMTag => string.Empty;
        }

        private sealed class NoAnalytics : IFirebaseAnalytics
        {
            public void SetAnalyticsCollection(bool status)
            {
            }

            public void SendEvent(string eventId)
            {
            }

            public void SendEvent(string eventId, string paramName, string value)
            {
            }

            public void SendEvent(string eventId, IDictionary<string, string> parameters)
            {
            }
        }

        /// <summary>
        /// The overloads that take a PopupButtons value record the title and answer Ok; the
        /// string-array overloads record nothing and return the first button, so only the first
        /// kind add to _popups.
        /// </summary>
        private sealed class RecordingPopup(List<string> shown) : IPopup
        {
            public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message) => Show(title);

            public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption) => Show(title);

            public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption, string doNotShowAgainCustomText) => Show(title);

            public Task<string> ShowAsync(string[] buttons, string title, string message) => Task.FromResult(buttons[0]);

            public Task<string> ShowAsync(string[] buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption) => Task.FromResult(buttons[0]);

            private Task<PopupButtons> Show(string title)
            {
                shown.Add(title);
                return Task.FromResult(PopupButtons.Ok);
            }
        }
    }
}
