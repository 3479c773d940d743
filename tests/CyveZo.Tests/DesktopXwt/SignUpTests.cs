/*
 * Drives the desktop sign-up and sign-in sequence against the fixture's account server. The
 * constructor points the settings' REST base URL at that server, because every account call goes
 * through it. The first test answers the sequence's VerifyAccount event as the window's dialogs
 * would, using the code the server recorded for the address, and then confirms on the server that
 * the account is verified. The second test shows that a code other than the sent one is refused,
 * and the third cancels the address request and expects the program to stop.
 */
using System.ComponentModel;
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The desktop window's sign-up: the sequence asks for the steps as the window's dialogs do
    /// them, with the code the account server stand-in sends.
    /// </summary>
    public class SignUpTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public SignUpTests(AppFixture app)
        {
            _app = app;
            Resolve.UserSettings.RestApiBaseUrl = app.BaseUrl;
        }

        [Fact]
        public async Task NewAddressIsVerifiedWithTheSentCodeThenSignedIn()
        {
            string email = Guid.NewGuid().ToString("N") + "@example.test";
            bool signedIn = false;
            var viewModel = new SignupSignInViewModel(new SigningIn(), new NameOf("Welcome"), new NameOf("Trial")) { UserEmail = email };
            // The handler runs inside the sequence and returns nothing, so each command is waited
            // on with Wait; e.Cancel is set only when the code step or the password step reported
            // a failure.
            viewModel.VerifyAccount += e =>
            {
                // The code comes from the fixture's store, which keeps what the server sent for
                // this address.
                var code = new VerifyCodeViewModel(EmailAddress.Parse(email)) { VerificationCode = _app.Store.SentCode(email) };
                code.VerifyAccount.ExecuteAsync(null).Wait();
                // The same verification code is passed on to the password step, with the
                // passphrase given twice, identically.
                var password = new VerifyAccountViewModel(EmailAddress.Parse(email)) { VerificationCode = code.VerificationCode, PasswordText = "a passphrase", Verification = "a passphrase" };
                password.VerifyAccount.ExecuteAsync(null).Wait();
                e.Cancel = code.ValidationError != 0 || password.ErrorMessage.Length > 0;
            };
            // Replaces the real sign-in, so the test only records that the sequence reached it.
            viewModel.SignInCommandAsync = () => { signedIn = true; return Task.CompletedTask; };

            await viewModel.DoAll.ExecuteAsync(null);

            Assert.True(signedIn);
            // A new account service for that address and passphrase asks the server directly, so
            // the Verified status is checked there and not only in the view model.
            IAccountService service = TypeResolve.New<LogOnIdentity, IAccountService>(new LogOnIdentity(EmailAddress.Parse(email), new Passphrase("a passphrase")));
            Assert.Equal(AccountStatus.Verified, (await service.AccountAsync()).AccountStatus);
        }

        [Fact]
        public async Task AWrongCodeIsRefused()
        {
            string email = Guid.NewGuid().ToString("N") + "@example.test";
            // Signing up first makes the server send a code for the address, which the store
            // records.
            await TypeResolve.New<LogOnIdentity, IAccountService>(LogOnIdentity.Empty).SignupAsync(EmailAddress.Parse(email), System.Globalization.CultureInfo.InvariantCulture, string.Empty);
            // Of the two fixed codes, the one that differs from the sent code is taken, so the
            // code is wrong even when the sent code happens to equal the first.
            string wrong = _app.Store.SentCode(email) == "000000" ? "111111" : "000000";
            var code = new VerifyCodeViewModel(EmailAddress.Parse(email)) { VerificationCode = wrong };

            await code.VerifyAccount.ExecuteAsync(null);

            // ValidationError is exposed as a number, so it is cast back to the enum for the
            // comparison.
            Assert.Equal(ValidationError.WrongVerificationCode, (ValidationError)code.ValidationError);
        }

        [Fact]
        public async Task CancellingTheAddressStopsTheProgram()
        {
            var viewModel = new SignupSignInViewModel(new SigningIn(), new NameOf("Welcome"), new NameOf("Trial")) { UserEmail = string.Empty };
            // The address request is the only step this test answers, and it cancels it.
            viewModel.RequestEmail = e => { e.Cancel = true; return Task.CompletedTask; };

            await viewModel.DoAll.ExecuteAsync(null);

            Assert.True(viewModel.StopAndExit);
        }

        /// <summary>
        /// An ISignIn whose members only hold values and return finished tasks, so no window or
        /// dialog is involved.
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
