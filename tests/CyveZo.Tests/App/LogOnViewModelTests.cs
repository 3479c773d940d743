/*
 * Signs in, fails, cancels and encrypts through LogOnViewModel and LogOnService, wired as the app
 * wires them. The constructor signs out and routes the identity view model's sign-in requests to
 * the service. PageEnters answers the sign-in page each time it is shown or shows an error. Each
 * test then calls SignInAsync, or a command that needs a sign-in, and checks who is signed in and
 * on what plan.
 */
using CyveZo.Api.Model;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Xunit;

namespace CyveZo.Tests.App
{
    /// <summary>
    /// Signing in and encrypting through the view models as a head joins them, against the
    /// account server stand-in.
    /// </summary>
    public class LogOnViewModelTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        private readonly LogOnViewModel _logOn;

        private readonly LogOnService _logOnService;

        public LogOnViewModelTests(AppFixture app)
        {
            _app = app;
            // Blocks because a constructor cannot await; each test starts with no one signed in.
            Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty).Wait();

            IdentityViewModel identity = new IdentityViewModel(Resolve.FileSystemState, Resolve.KnownIdentities, Resolve.UserSettings, Resolve.SessionNotify);
            _logOn = new LogOnViewModel
            {
                MainViewModel = new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings),
                FileOperationViewModel = new FileOperationViewModel(Resolve.FileSystemState, Resolve.SessionNotify, Resolve.KnownIdentities, Resolve.ParallelFileOperation, TypeResolve.New<IStatusChecker>(), identity),
            };
            _logOnService = new LogOnService(_logOn, new RegisterViewModel(), _logOn.MainViewModel);
            // Any operation that needs an identity, such as encrypting, asks the service through
            // this to show the sign-in page.
            identity.LoggingOnAsync = e => _logOnService.HandleLogOn(e);
        }

        /// <summary>
        /// Does what the sign-in page does while shown: fills the form and leaves it with OK, the
        /// first time with the first passphrase, after an error with the next, then cancels.
        /// </summary>
        private void PageEnters(string user, params string[] passphrases)
        {
            Queue<string> tries = new Queue<string>(passphrases);
            // Takes the next passphrase; once they run out, the password is empty and the page is
            // left with Cancel, which ends the sign-in. With "wrong", "right", the first showing
            // enters "wrong" and the error that follows enters "right". With only "wrong", the
            // error leads to a cancel.
            void Enter()
            {
                _logOn.LogOnAccountModel.UserEmail = user;
                _logOn.LogOnAccountModel.PasswordText = tries.Count > 0 ? tries.Dequeue() : string.Empty;
                _logOn.PageResult = _logOn.LogOnAccountModel.PasswordText.Length > 0 ? DialogResult.OK : DialogResult.Cancel;
            }
            _logOn.OnLogOnDialogVisibilityChanged += visible =>
            {
                if (visible)
                {
                    Enter();
                }
            };
            // An error while the page is still shown means the last passphrase was refused, so the
            // page is filled again.
            _logOn.OnUIStateChanged += () =>
            {
                if (_logOn.IsVisible && _logOn.ErrorMessage.Length > 0)
                {
                    Enter();
                }
            };
        }

        [Fact]
        public async Task SignInWithTheAccountsPassphraseGivesTheFreePlanGatedFromPaidFeatures()
        {
            string user = await _app.CreateAccountAsync("right passphrase");
            PageEnters(user, "right passphrase");

            await _logOnService.SignInAsync();

            Assert.True(_logOn.IsLoggedOn);
            Assert.True(_logOn.MainViewModel.LoggedOn);
            Assert.False(_logOn.IsVisible);
            Assert.Equal(user, Resolve.KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address);
            // A newly created account is on the free plan.
            Assert.Equal(SubscriptionLevel.Free, _logOn.SubscriptionLevel);
            Assert.True(_logOn.UserHas(LicenseCapability.StandardEncryption));
            Assert.False(_logOn.UserHas(LicenseCapability.SecureStorage));
            // The main view model's license is checked as well as the LogOnViewModel's own
            // capabilities.
            Assert.False(_logOn.MainViewModel.License.Has(LicenseCapability.TextUpload));
        }

        [Fact]
        public async Task AWrongPassphraseKeepsTheSignInPageUntilTheRightOne()
        {
            string user = await _app.CreateAccountAsync("right passphrase");
            List<string> errors = new List<string>();
            // Records the message at every UI state change, so an error that is shown only briefly
            // is still caught.
            _logOn.OnUIStateChanged += () => errors.Add(_logOn.ErrorMessage);
            PageEnters(user, "wrong passphrase", "right passphrase");

            await _logOnService.SignInAsync();

            // The wrong passphrase produced the wrong-passphrase message from the resources before
            // the right one signed in.
            Assert.Contains(CyveZo.Content.Resource.WrongPassphrase, errors);
            Assert.True(_logOn.IsLoggedOn);
        }

        [Fact]
        public async Task ACancelledSignInAfterAWrongPassphraseLeavesNoOneSignedIn()
        {
            string user = await _app.CreateAccountAsync("right passphrase");
            PageEnters(user, "wrong passphrase");

            await _logOnService.SignInAsync();

            Assert.False(_logOn.IsLoggedOn);
            // With no one signed in, the plan stays Unknown.
            Assert.Equal(SubscriptionLevel.Unknown, _logOn.SubscriptionLevel);
        }

        [Fact]
        public async Task EncryptingAFileFirstAsksForASignInThenEncryptsAsTheSignedInUser()
        {
            string user = await _app.CreateAccountAsync("pw");
            PageEnters(user, "pw");
            string clear = Path.Combine(_app.Folder, Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(clear, "secret text");

            // No one is signed in yet, so the command first raises a sign-in, which PageEnters
            // answers with "pw".
            await _logOn.FileOperationViewModel.EncryptFiles.ExecuteAsync(new[] { clear });
            // Encryption runs in the background, so waiting for idle makes sure it has finished
            // before the file is checked.
            TypeResolve.New<IProgressBackground>().WaitForIdle();

            Assert.True(_logOn.IsLoggedOn);
            Assert.False(File.Exists(clear));
            // Decrypting with the identity now signed in shows the file was encrypted as that
            // user.
            byte[] decrypted = new CyveZoFile().Decrypt(File.ReadAllBytes(CyveZoFile.MakeCyveZoFileName(clear)), Resolve.KnownIdentities.DefaultEncryptionIdentity, out _);
            Assert.Equal("secret text", System.Text.Encoding.UTF8.GetString(decrypted));
        }
    }
}
