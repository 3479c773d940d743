/*
 * Checks that a file written into a secured folder stays pending until an EncryptPendingFiles
 * notification encrypts it. Each test gets its own empty folder under the temp path, created in
 * the constructor and deleted with its contents in Dispose. The test signs in with a passphrase,
 * secures the folder through RecentFoldersViewModel and writes a clear file. It then checks the
 * pending state before and after the notification and decrypts the result.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Session;
using CyveZo.Core.UI.ViewModel;
using Xunit;

namespace CyveZo.Tests.App.Folders
{
    public class SecuredFoldersTests : IClassFixture<AppFixture>, IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's folder apart from the others'.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "CyveZoSecured", Guid.NewGuid().ToString("N"));

        public SecuredFoldersTests(AppFixture app)
        {
            Directory.CreateDirectory(_folder);
            // Registers a MainViewModel as a singleton, built from the shared file system state
            // and settings.
            TypeMap.Register.Singleton(() => new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings));
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        [Fact]
        public async Task AFileNewInASecuredFolderIsPendingUntilPendingFilesAreEncrypted()
        {
            LogOnIdentity identity = new LogOnIdentity(new Passphrase("pw"));
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity);
            RecentFoldersViewModel folders = new RecentFoldersViewModel(new LogOnViewModel());
            // Makes the folder a secured one for the signed-in identity while it is still empty.
            await folders.EncryptDroppedFolders(new[] { _folder });
            string clear = Path.Combine(_folder, "notes.txt");
            File.WriteAllText(clear, "kept secret");

            // The file was written after the folder was secured, so a refresh must find it
            // pending.
            folders.RefreshPendingState(false);
            Assert.Contains(folders.RecentFoldersList, f => f.Path == _folder);
            Assert.True(folders.AreFoldersPending);

            // The checks below rely on the encryption having finished once this await returns.
            await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.EncryptPendingFiles));

            Assert.False(folders.AreFoldersPending);
            Assert.False(File.Exists(clear));
            // The encrypted file sits beside the clear one under the name MakeCyveZoFileName
            // gives, and opens with the same identity.
            byte[] decrypted = new CyveZoFile().Decrypt(File.ReadAllBytes(CyveZoFile.MakeCyveZoFileName(clear)), identity, out _);
            Assert.Equal("kept secret", System.Text.Encoding.UTF8.GetString(decrypted));
        }
    }
}
