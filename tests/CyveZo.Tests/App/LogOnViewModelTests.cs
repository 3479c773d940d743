using CyveZo.Api.Model;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Runtime;
using Xunit;

namespace CyveZo.Tests.App
{
    /// <summary>
    /// Signing in through the sign-in page's view model, against the account server stand-in.
    /// </summary>
    [Collection("App")]
    public class LogOnViewModelTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public LogOnViewModelTests(AppFixture app)
        {
            _app = app;
            Resolve.KnownIdentities.SetDefaultEncryptionIdentity(CyveZo.Core.Crypto.LogOnIdentity.Empty).Wait();
        }

        /// <summary>
        /// Does what the sign-in page does when shown: fills the form, checks the passphrase as
        /// the page does, and leaves with OK only when it passes.
        /// </summary>
        private static LogOnViewModel PageThatEnters(string user, string passphrase)
        {
            LogOnViewModel viewModel = new LogOnViewModel();
            viewModel.OnLogOnDialogVisibilityChanged += async visible =>
            {
                if (!visible)
                {
                    return;
                }
                viewModel.LogOnAccountModel.UserEmail = user;
                viewModel.LogOnAccountModel.PasswordText = passphrase;
                viewModel.PageResult = await viewModel.LogOnAccountModel.ValidateItemAsync("PasswordText") ? DialogResult.OK : DialogResult.Cancel;
            };
            return viewModel;
        }

        [Fact]
        public async Task SignInWithTheAccountsPassphraseGivesTheFreePlanGatedFromPaidFeatures()
        {
            string user = await _app.CreateAccountAsync("right passphrase");
            LogOnViewModel viewModel = PageThatEnters(user, "right passphrase");

            Assert.True(await viewModel.LogOnAsync());

            Assert.True(viewModel.IsLoggedOn);
            Assert.False(viewModel.IsVisible);
            Assert.Equal(user, Resolve.KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address);
            Assert.Equal(SubscriptionLevel.Free, viewModel.SubscriptionLevel);
            Assert.True(viewModel.UserHas(LicenseCapability.StandardEncryption));
            Assert.False(viewModel.UserHas(LicenseCapability.SecureStorage));
            Assert.False(viewModel.UserHas(LicenseCapability.TextUpload));
        }

        [Fact]
        public async Task SignInIsRefusedOnAWrongPassphrase()
        {
            string user = await _app.CreateAccountAsync("right passphrase");
            LogOnViewModel viewModel = PageThatEnters(user, "wrong passphrase");

            Assert.False(await viewModel.LogOnAsync());
            Assert.False(viewModel.IsLoggedOn);
            Assert.Equal(2, viewModel.LogOnAccountModel.ValidationError);

            Assert.False(await viewModel.SignInAsync(viewModel.LogOnAccountModel.Identity));
            Assert.False(viewModel.IsLoggedOn);
            Assert.NotEmpty(viewModel.ErrorMessage);
        }

        [Fact]
        public async Task SigningOffForgetsTheIdentityAndThePlan()
        {
            string user = await _app.CreateAccountAsync("pw");
            LogOnViewModel viewModel = PageThatEnters(user, "pw");
            await viewModel.LogOnAsync();

            await viewModel.LogOffAsync();

            Assert.False(viewModel.IsLoggedOn);
            Assert.Equal(SubscriptionLevel.Unknown, viewModel.SubscriptionLevel);
            Assert.Equal(string.Empty, viewModel.LogOnAccountModel.PasswordText);
        }
    }
}
