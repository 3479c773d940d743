/*
 * Drives a sign-in with an authenticator as second factor, the way the two pages would. The
 * constructor signs out and wires an IdentityViewModel to a LogOnService, so sign-in requests
 * reach the LogOnViewModel. CreateMfaAccountAsync turns the authenticator on for a fresh account
 * over HTTP and returns its secret. PagesEnter hooks the view model's dialog events so that a
 * shown page is filled in or given the next code; the tests then call SignInAsync and check the
 * outcome. PagesEnter must run before SignInAsync, since it only reacts to pages shown after it
 * has subscribed.
 */
using System.Net.Http.Headers;
using System.Text;
using AccountServer;
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Xunit;

namespace CyveZo.Tests.App.Auth
{
    /// <summary>
    /// Signing in to an account with an authenticator app as its second factor, through the sign-in
    /// and second-factor pages' view models, against the account server stand-in.
    /// </summary>
    public class MultiFactorSignInTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        private readonly LogOnViewModel _logOn;

        private readonly LogOnService _logOnService;

        public MultiFactorSignInTests(AppFixture app)
        {
            _app = app;
            Resolve.UserSettings.RestApiBaseUrl = app.BaseUrl;
            // Constructors cannot await, so this blocks until the shared identity is signed out
            // and each test starts with no one signed in.
            Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty).Wait();

            IdentityViewModel identity = new IdentityViewModel(Resolve.FileSystemState, Resolve.KnownIdentities, Resolve.UserSettings, Resolve.SessionNotify);
            _logOn = new LogOnViewModel
            {
                MainViewModel = new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings),
                FileOperationViewModel = new FileOperationViewModel(Resolve.FileSystemState, Resolve.SessionNotify, Resolve.KnownIdentities, Resolve.ParallelFileOperation, TypeResolve.New<IStatusChecker>(), identity),
            };
            _logOnService = new LogOnService(_logOn, new RegisterViewModel(), _logOn.MainViewModel);
            // Routes sign-in requests raised by the identity view model through the service, which
            // shows the sign-in and second-factor pages.
            identity.LoggingOnAsync = e => _logOnService.HandleLogOn(e);
        }

        /// <summary>
        /// A new account with the authenticator turned on; returns the user and the app's secret.
        /// </summary>
        private async Task<(string User, byte[] Secret)> CreateMfaAccountAsync()
        {
            string user = await _app.CreateAccountAsync("pw");
            using HttpClient client = new HttpClient { BaseAddress = _app.BaseUrl };
            // Basic authentication with the account's email and the passphrase "pw" it was created
            // with.
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":pw")));
            HttpResponseMessage response = await client.PostAsync("api/users/my/account/mfa/authenticator", null);
            // The response body is JSON with a "uri" field, and Totp.Secret takes the
            // authenticator secret from it; if the field is missing, GetProperty throws here.
            string uri = System.Text.Json.JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement.GetProperty("uri").GetString()!;
            return (user, Totp.Secret(uri));
        }

        /// <summary>
        /// Does what the pages do: the sign-in page is filled with the right passphrase; the
        /// second-factor page is given the codes in turn, and is cancelled when they run out.
        /// </summary>
        private List<string> PagesEnter(string user, params string[] codes)
        {
            Queue<string> tries = new Queue<string>(codes);
            List<string> errors = new List<string>();
            bool cancelled = false;
            // Each test gets a new instance, so these handlers do not pile up across tests. Once
            // the codes have run out and the second-factor page has been cancelled, the sign-in
            // page is cancelled too, which ends the sign-in.
            _logOn.OnLogOnDialogVisibilityChanged += visible =>
            {
                if (visible)
                {
                    _logOn.LogOnAccountModel.UserEmail = user;
                    _logOn.LogOnAccountModel.PasswordText = "pw";
                    _logOn.PageResult = cancelled ? DialogResult.Cancel : DialogResult.OK;
                }
            };
            async Task Enter()
            {
                // With no code left, the second-factor page is cancelled, and the flag makes the
                // next sign-in page cancel as well.
                if (tries.Count == 0)
                {
                    cancelled = true;
                    _logOn.MultiFactorAuthViewModel.PageResult = DialogResult.Cancel;
                    return;
                }
                // Cleared first so that a message left by the previous try is not counted as a
                // failure of this one.
                _logOn.MultiFactorAuthViewModel.ErrorMessage = string.Empty;
                await _logOn.MultiFactorAuthViewModel.VerifyMFAOtpAsync(tries.Dequeue(), MultiFactorAuthType.Authenticator);
                // A non-empty message means the code was refused; it is recorded and the next code
                // is tried.
                if (_logOn.MultiFactorAuthViewModel.ErrorMessage.Length > 0)
                {
                    errors.Add(_logOn.MultiFactorAuthViewModel.ErrorMessage);
                    await Enter();
                }
            }
            _logOn.OnMFADialogVisibilityChanged += visible =>
            {
                if (visible)
                {
                    // Runs off the event's thread, so the handler returns at once instead of
                    // waiting for the whole verification.
                    _ = Task.Run(Enter);
                }
            };
            // The list fills as the sign-in runs, so the caller reads it after SignInAsync
            // returns.
            return errors;
        }

        [Fact]
        public async Task AnMfaAccountSignsInOnlyWithTheAuthenticatorsCode()
        {
            (string user, byte[] secret) = await CreateMfaAccountAsync();
            // The code for the current 30-second time step.
            string right = Totp.Code(secret, DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 30);
            // One more than the right code, wrapped to six digits: 123456 gives 123457 and 999999
            // gives 000000, so it always differs from the right code.
            string wrong = ((int.Parse(right) + 1) % 1000000).ToString("D6");
            List<string> errors = PagesEnter(user, wrong, right);

            await _logOnService.SignInAsync();

            // Exactly one error: the wrong code was refused and the right one accepted.
            Assert.Single(errors);
            Assert.True(_logOn.IsLoggedOn);
            // Masks the flags so that only the authenticator bit is compared.
            Assert.Equal(MultiFactorAuthType.Authenticator, _logOn.MultiFactorAuthViewModel.MultiFactorAuthType & MultiFactorAuthType.Authenticator);
        }

        [Fact]
        public async Task WithoutACodeTheMfaAccountIsRefused()
        {
            (string user, _) = await CreateMfaAccountAsync();
            // With no codes, the second-factor page is cancelled at once, and the sign-in page
            // after it.
            PagesEnter(user);

            await _logOnService.SignInAsync();

            Assert.False(_logOn.IsLoggedOn);
        }
    }
}
