/*
 * Creates a key pair, exports it to a file protected by a password, and signs out. It then runs
 * the import command, first with a wrong password and then with the right one. The wrong attempt
 * must leave no one signed in. The right one must make the imported pair the active key of the
 * default identity and set the user email.
 */
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The key management menu's import of a private key, which the window offers only while no
    /// one is signed in: the exported key pair, opened with its password, signs its user in.
    /// </summary>
    public class ImportPrivateKeyTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public ImportPrivateKeyTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public async Task AnExportedKeyPairImportedWhileSignedOutSignsItsUserIn()
        {
            var keyPair = new UserKeyPair(EmailAddress.Parse("imported@example.test"), DateTime.UtcNow, TypeResolve.New<IAsymmetricFactory>().CreateKeyPair(1024));
            string file = Path.Combine(_app.Folder, "imported.axx");
            // ToArray writes the pair protected by the export password; only that password opens
            // it again.
            File.WriteAllBytes(file, keyPair.ToArray(new Passphrase("export password")));
            // Signing out first meets the precondition that import is offered only while no one is
            // signed in.
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            var viewModel = new ImportPrivateKeysViewModel(Resolve.UserSettings, Resolve.KnownIdentities) { PrivateKeyFileName = file, PasswordText = "wrong password" };

            await viewModel.ImportFile.ExecuteAsync(null);
            Assert.False(viewModel.ImportSuccessful);
            Assert.False(Resolve.KnownIdentities.IsLoggedOn);

            viewModel.PasswordText = "export password";
            await viewModel.ImportFile.ExecuteAsync(null);

            Assert.True(viewModel.ImportSuccessful);
            // Equal public key tags show that the active pair is the imported one.
            Assert.Equal(keyPair.KeyPair.PublicKey.Tag, Resolve.KnownIdentities.DefaultEncryptionIdentity.ActiveEncryptionKeyPair.KeyPair.PublicKey.Tag);
            Assert.Equal("imported@example.test", Resolve.UserSettings.UserEmail);
        }
    }
}
