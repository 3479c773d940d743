/*
 * Tests secured (watched) folders and wiping through MainViewModel and FileOperationViewModel,
 * using the real file system under the fixture's folder. Each secured-folder test sets a default
 * identity, adds a watched folder and calls EncryptPendingFiles. It then checks the directory
 * listing on disk and the view model's pending flag. The decrypt tests use a
 * FileOperationViewModel built from the same Resolve services, so decrypted files show up as
 * pending in the main view model. The wipe test answers the per-file confirmation through the
 * SelectingFiles event.
 */
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.Implementation;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The main window's secured folders and wipe: a file in a secured folder is kept encrypted,
    /// one decrypted there for a while is pending until cleaned up, and a wipe skipped at its
    /// confirmation leaves the file.
    /// </summary>
    [Collection("UserSettingsTests")] // apart from the others: the identity and the settings are the process's
    public class SecuredFolderTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public SecuredFolderTests(AppFixture app)
        {
            _app = app;
            // These singletons are registered before any MainViewModel is resolved elsewhere in
            // the tests.
            TypeMap.Register.Singleton<IVersion>(() => new DesktopVersion());
            TypeMap.Register.Singleton(() => new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings));
        }

        [Fact]
        public async Task FilesInASecuredFolderAreEncryptedForTheSignedInUser()
        {
            var identity = new LogOnIdentity(EmailAddress.Parse("secured@example.test"), new Passphrase("secured passphrase"));
            // Files are encrypted for the default identity, so it must be set before the folder is
            // secured.
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity);
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "Secured")).FullName;
            File.WriteAllText(Path.Combine(folder, "first.txt"), "first");
            var mainViewModel = new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings);

            // first.txt already exists when the folder is added.
            await mainViewModel.AddWatchedFolders.ExecuteAsync(new[] { folder });
            // second.txt appears only after the folder is secured, and the encryption that follows
            // must still pick it up.
            File.WriteAllText(Path.Combine(folder, "second.txt"), "second");
            await mainViewModel.EncryptPendingFiles.ExecuteAsync(null);

            Assert.Contains(folder, mainViewModel.WatchedFolders);
            // Each encrypted file is named after the original with its dot turned into a dash plus
            // the product extension, for example first.txt becomes first-txt with that extension.
            // The listing is sorted so the comparison does not depend on directory order.
            Assert.Equal(new[] { "first-txt" + CyveZoFile.Extension, "second-txt" + CyveZoFile.Extension }, Directory.GetFiles(folder).Select(Path.GetFileName).Order());
            Assert.False(mainViewModel.FilesArePending);
            using (Stream stream = File.OpenRead(Path.Combine(folder, "second-txt" + CyveZoFile.Extension)))
            {
                // The encrypted file must open with the identity that was signed in when it was
                // encrypted.
                Assert.True(new CyveZoFile().CanOpen(stream, identity));
            }
        }

        [Fact]
        public async Task FilesDecryptedInASecuredFolderArePendingUntilCleanedUp()
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse("pending@example.test"), new Passphrase("pending passphrase")));
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "Pending")).FullName;
            File.WriteAllText(Path.Combine(folder, "pending.txt"), "pending");
            var mainViewModel = new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings);
            await mainViewModel.AddWatchedFolders.ExecuteAsync(new[] { folder });
            FileOperationViewModel viewModel = new FileOperationViewModel(Resolve.FileSystemState, Resolve.SessionNotify, Resolve.KnownIdentities, Resolve.ParallelFileOperation, TypeResolve.New<IStatusChecker>(), new IdentityViewModel(Resolve.FileSystemState, Resolve.KnownIdentities, Resolve.UserSettings, Resolve.SessionNotify));

            // Decrypting inside a secured folder leaves a plain file, which the main view model
            // reports as pending.
            await viewModel.DecryptFolders.ExecuteAsync(new[] { folder });
            Assert.True(mainViewModel.FilesArePending);
            await mainViewModel.EncryptPendingFiles.ExecuteAsync(null);

            Assert.False(mainViewModel.FilesArePending);
            // After cleanup only the encrypted file is left in the folder.
            Assert.Equal("pending-txt" + CyveZoFile.Extension, Path.GetFileName(Assert.Single(Directory.GetFiles(folder))));
        }

        [Fact]
        public async Task WithSubfoldersIncludedASecuredFolderIsDecryptedWithItsSubfolders()
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse("subfolders@example.test"), new Passphrase("subfolders passphrase")));
            // The subfolder is created first, and its parent is the folder that gets secured.
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "WithSubfolders", "Sub")).Parent!.FullName;
            File.WriteAllText(Path.Combine(folder, "Sub", "inner.txt"), "inner");
            // Recursive mode is what makes encryption reach the file inside Sub.
            var mainViewModel = new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings) { FolderOperationMode = FolderOperationMode.Recursive };
            await mainViewModel.AddWatchedFolders.ExecuteAsync(new[] { folder });
            await mainViewModel.EncryptPendingFiles.ExecuteAsync(null);
            FileOperationViewModel viewModel = new FileOperationViewModel(Resolve.FileSystemState, Resolve.SessionNotify, Resolve.KnownIdentities, Resolve.ParallelFileOperation, TypeResolve.New<IStatusChecker>(), new IdentityViewModel(Resolve.FileSystemState, Resolve.KnownIdentities, Resolve.UserSettings, Resolve.SessionNotify));

            await viewModel.DecryptFolders.ExecuteAsync(new[] { folder });

            // Switching back to NonRecursive after the decryption does not undo it: Sub still
            // holds only the decrypted inner.txt.
            mainViewModel.FolderOperationMode = FolderOperationMode.NonRecursive;
            Assert.Equal("inner.txt", Path.GetFileName(Assert.Single(Directory.GetFiles(Path.Combine(folder, "Sub")))));
        }

        [Fact]
        public async Task AWipeSkippedAtItsConfirmationLeavesTheFile()
        {
            string kept = Path.Combine(_app.Folder, "kept.txt");
            string wiped = Path.Combine(_app.Folder, "wiped.txt");
            File.WriteAllText(kept, "kept");
            File.WriteAllText(wiped, "wiped");
            FileOperationViewModel viewModel = new FileOperationViewModel(Resolve.FileSystemState, Resolve.SessionNotify, Resolve.KnownIdentities, Resolve.ParallelFileOperation, TypeResolve.New<IStatusChecker>(), new IdentityViewModel(Resolve.FileSystemState, Resolve.KnownIdentities, Resolve.UserSettings, Resolve.SessionNotify));
            // Only the confirmation for the kept file is skipped. SelectedFiles holds the single
            // file being confirmed, and the wipe of the other file goes ahead.
            viewModel.SelectingFiles += (sender, e) => e.Skip = e.FileSelectionType == FileSelectionType.WipeConfirm && e.SelectedFiles[0] == kept;

            await viewModel.WipeFiles.ExecuteAsync(new[] { kept, wiped });

            Assert.True(File.Exists(kept));
            Assert.False(File.Exists(wiped));
        }
    }
}
