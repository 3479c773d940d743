/*
 * Runs the desktop sign-in sequence twice for a new address: first while the settings' base URL
 * leads to no server, then against the fixture's server. The account service is registered as a
 * DeviceAccountService that combines a local service over the fixture folder with the API service,
 * as the window uses it. Each run records its first step and cancels there, so the list of steps
 * shows what the offline run offered and what the later online run did. The finally block restores
 * the base URL and the online state for other tests.
 */
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Mono;
using CyveZo.Core.Service;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Errors
{
    /// <summary>
    /// The desktop window's sign-in sequence (SignupSignInViewModel), with the window's account
    /// service over the address in the settings, when the account server could not be reached and
    /// is reached again.
    /// </summary>
    [Collection("App")]
    public class ServerBackTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public ServerBackTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public async Task ANewAddressIsSignedUpOnlineOnceTheServerAnswersAgain()
        {
            string email = Guid.NewGuid().ToString("N") + "@example.test";
            List<string> steps = new List<string>();
            // The base URL and timeout are read inside the factory, so each time a service is made
            // it takes the URL set just before that run.
            TypeMap.Register.New<LogOnIdentity, IAccountService>(identity => new DeviceAccountService(
                new LocalAccountService(identity, new DataContainer(_app.Folder)),
                new ApiAccountService(new CyveZoApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout))));
            try
            {
                // The first run cannot reach any account server.
                Resolve.UserSettings.RestApiBaseUrl = new Uri("http://127.0.0.1:1/");
                await SignInSequence(email, steps).DoAll.ExecuteAsync(null);
                Resolve.UserSettings.RestApiBaseUrl = _app.BaseUrl;
                await SignInSequence(email, steps).DoAll.ExecuteAsync(null);

                // There is exactly one step per run, in order: the unreachable run offered an
                // offline account, and the run that reached the server went on to verify the
                // address.
                Assert.Equal(new[] { "offline account", "verify" }, steps);
            }
            finally
            {
                Resolve.UserSettings.RestApiBaseUrl = _app.BaseUrl;
                // The online state is set back to true so the next test does not start offline.
                TypeResolve.New<CyveZoOnlineState>().IsOnline = true;
            }
        }

        /// <summary>
        /// Builds a new sequence for each run; its CreateAccount and VerifyAccount handlers record
        /// their step and cancel, so a run stops at whichever of them comes first.
        /// </summary>
        private static SignupSignInViewModel SignInSequence(string email, List<string> steps)
        {
            SignupSignInViewModel viewModel = new SignupSignInViewModel(new SigningIn(), new NameOf("Welcome"), new NameOf("Trial")) { UserEmail = email };
            viewModel.CreateAccount += e => { steps.Add("offline account"); e.Cancel = true; };
            viewModel.VerifyAccount += e => { steps.Add("verify"); e.Cancel = true; };
            return viewModel;
        }

        /// <summary>
        /// An ISignIn whose members only hold values and return finished tasks, so the sequence
        /// runs without a window.
        /// </summary>
        private class SigningIn : ISignIn
        {
            public string UserEmail { get; set; } = string.Empty;

            public bool StopAndExit { get; set; }

            public ApiVersion Version { get; set; } = ApiVersion.Zero;

            public bool IsSigningIn { get; set; }

            public Task SignIn() => Task.CompletedTask;

            public Task DialogsAsync(ISignIn authenticationHandler) => Task.CompletedTask;
        }
    }
}
