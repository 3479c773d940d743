/*
 * Decrypts a file encrypted with a bare passphrase while another identity is the default, and
 * checks that the identity view model's LoggingOnAsync handler is asked for the file's password.
 * The handler records each request and cancels while answer is empty, so the first decrypt leaves
 * the file in place. The second decrypt, answered with the right passphrase, replaces the file
 * with its clear content. The finally block resets the default identity so that later tests in the
 * App collection start signed out.
 */
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Engine
{
    /// <summary>
    /// Decrypting a file that the signed-in identity does not open: its password is asked for.
    /// </summary>
    [Collection("App")]
    public class FilePasswordTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public FilePasswordTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public async Task AFileOfAnotherPasswordIsDecryptedWithTheAskedPasswordAndKeptWhenCancelled()
        {
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "FilePassword")).FullName;
            string encrypted = Path.Combine(folder, "note-txt.axx");
            File.WriteAllBytes(encrypted, new CyveZoFile().Encrypt(new byte[] { 1, 2, 3 }, "note.txt", new LogOnIdentity(new Passphrase("file password"))));
            IdentityViewModel identityViewModel = new IdentityViewModel(Resolve.FileSystemState, Resolve.KnownIdentities, Resolve.UserSettings, Resolve.SessionNotify);
            FileOperationViewModel files = new FileOperationViewModel(Resolve.FileSystemState, Resolve.SessionNotify, Resolve.KnownIdentities, Resolve.ParallelFileOperation, TypeResolve.New<IStatusChecker>(), identityViewModel);
            List<LogOnEventArgs> asked = new List<LogOnEventArgs>();
            string answer = string.Empty;
            // Runs once per decrypt attempt: it keeps the event args for the final checks, cancels
            // only while answer is empty, and otherwise hands answer back as the passphrase.
            identityViewModel.LoggingOnAsync = e =>
            {
                asked.Add(e);
                e.Cancel = answer.Length == 0;
                e.Passphrase = new Passphrase(answer);
                return Task.CompletedTask;
            };
            // Being signed in as someone whose passphrase does not open the file is what makes the
            // decrypt ask for one.
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse("someone@example.test"), new Passphrase("own password")));
            try
            {
                await files.DecryptFiles.ExecuteAsync(new[] { encrypted });
                Assert.True(File.Exists(encrypted));

                answer = "file password";
                await files.DecryptFiles.ExecuteAsync(new[] { encrypted });
                Assert.False(File.Exists(encrypted));
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(folder, "note.txt")));
                // Every request concerns the same file and is flagged as asking for a passphrase
                // not known before; a count of two shows that the cancelled first attempt asked as
                // well.
                Assert.All(asked, e => Assert.Equal((encrypted, true), (e.EncryptedFileFullName, e.IsAskingForPreviouslyUnknownPassphrase)));
                Assert.Equal(2, asked.Count);
            }
            finally
            {
                // Signing out here keeps the identity set above from leaking into other tests.
                await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            }
        }
    }
}
