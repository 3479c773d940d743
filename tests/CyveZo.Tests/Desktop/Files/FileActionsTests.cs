/*
 * Runs the desktop home screen's actions with the Windows head's registrations. They cover
 * encrypting a file picked in the dialog, cancelling the dialog, a clash with a taken name,
 * anonymous renaming and restoring, finding files in a watched folder, and upgrading a shared
 * file. FileSelection's Request, Answer and Cancel act as the user at the dialog. Each test starts
 * an action without awaiting it, polls until a request is pending, answers it and then awaits the
 * action. Each test signs in with its own identity and works in its own subfolder of the fixture
 * folder.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Windows.Services;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Desktop.Files
{
    /// <summary>
    /// The home screen's file actions with the Windows head's file dialog stand-in, and the files
    /// they leave on the recent files and find files lists.
    /// </summary>
    [Collection("App")]
    public class FileActionsTests : IClassFixture<AppFixture>, IAsyncLifetime
    {
        private readonly AppFixture _app;

        public FileActionsTests(AppFixture app)
        {
            _app = app;
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
            // Hooks the view model's file-selection event to FileSelection, so actions that ask
            // for files wait on its Request. The constructor runs once per test instance, so a new
            // handler is added for each test.
            TypeResolve.New<FileOperationViewModel>().SelectingFiles += TypeResolve.New<FileSelection>().SelectingFiles;
        }

        public Task InitializeAsync() => Task.CompletedTask;

        /// <summary>
        /// Signs out, as the other tests of the collection start signed out.
        /// </summary>
        public Task DisposeAsync() => Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);

        [Fact]
        public async Task EncryptingAFileChosenInTheFileDialogPutsItOnTheRecentFiles()
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse("actions@example.test"), new Passphrase("actions passphrase")));
            string clear = Path.Combine(Directory.CreateDirectory(Path.Combine(_app.Folder, "Actions")).FullName, "report.txt");
            File.WriteAllText(clear, "report");
            FileSelection dialog = TypeResolve.New<FileSelection>();

            // Not awaited yet, because the action waits on the dialog until it is answered below.
            Task encrypting = new ActionsViewModel(TypeResolve.New<MainViewModel>()).SecureFile(new Microsoft.AspNetCore.Components.Web.MouseEventArgs());
            await WaitForAsync(() => dialog.Request != null);
            dialog.Answer(clear);
            await encrypting;

            // The encrypted file's path is derived from the clear path, which is how the
            // assertions find it.
            string encrypted = CyveZoFile.MakeCyveZoFileName(clear);
            Assert.True(File.Exists(encrypted));
            // A new recent-files view model loads its list in OnInitialized. The new file must be
            // on it with AES-256 as its algorithm.
            RecentFilesViewModel recent = new RecentFilesViewModel(TypeResolve.New<LogOnViewModel>());
            recent.OnInitialized();
            Assert.Contains(recent.RecentFilesList, file => file.FilePath == encrypted && file.Algorithm == "AES-256");
        }

        [Fact]
        public async Task CancellingTheFileDialogEncryptsNothing()
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse("cancel@example.test"), new Passphrase("cancel passphrase")));
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "Cancel")).FullName;
            File.WriteAllText(Path.Combine(folder, "kept.txt"), "kept");
            FileSelection dialog = TypeResolve.New<FileSelection>();

            Task encrypting = new ActionsViewModel(TypeResolve.New<MainViewModel>()).SecureFile(new Microsoft.AspNetCore.Components.Web.MouseEventArgs());
            await WaitForAsync(() => dialog.Request != null);
            // Cancelling must end the action without writing anything, so only kept.txt remains in
            // the folder.
            dialog.Cancel();
            await encrypting;

            Assert.Equal(new[] { "kept.txt" }, Directory.GetFiles(folder).Select(Path.GetFileName));
        }

        [Fact]
        public async Task AnEncryptedNameTakenAndAnsweredWithANameTakenTooLosesNoFile()
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse("taken@example.test"), new Passphrase("taken passphrase")));
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "Taken")).FullName;
            string clear = Path.Combine(folder, "note.txt");
            // An unrelated file already holds the encrypted name before encryption starts.
            string taken = CyveZoFile.MakeCyveZoFileName(clear);
            File.WriteAllText(clear, "clear");
            File.WriteAllText(taken, "taken");
            FileSelection dialog = TypeResolve.New<FileSelection>();

            // Encrypting note.txt meets the taken name and asks the dialog for another. Answering
            // with note.txt, a name that is also in use, must overwrite neither the clear file nor
            // the taken one.
            Task encrypting = TypeResolve.New<FileOperationViewModel>().EncryptFiles.ExecuteAsync(new[] { clear });
            await WaitForAsync(() => dialog.Request != null);
            dialog.Answer(clear);
            await encrypting;

            Assert.Equal(("clear", "taken"), (File.ReadAllText(clear), File.ReadAllText(taken)));
        }

        [Fact]
        public async Task AFileRenamedAnonymouslyStaysOnTheRecentFilesWhereItsNameIsRestored()
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse("rename@example.test"), new Passphrase("rename passphrase")));
            string clear = Path.Combine(Directory.CreateDirectory(Path.Combine(_app.Folder, "Rename")).FullName, "minutes.txt");
            File.WriteAllText(clear, "minutes");
            await TypeResolve.New<FileOperationViewModel>().EncryptFiles.ExecuteAsync(new[] { clear });
            RecentFilesViewModel recent = new RecentFilesViewModel(TypeResolve.New<LogOnViewModel>());

            await TypeResolve.New<FileOperationViewModel>().RandomRenameFiles.ExecuteAsync(new[] { CyveZoFile.MakeCyveZoFileName(clear) });
            recent.OnInitialized();
            // The recent list is loaded after the rename. The renamed file is found as the single
            // entry in the Rename folder, because its new name is not known.
            string renamed = Assert.Single(recent.RecentFilesList, file => Path.GetDirectoryName(file.FilePath) == Path.GetDirectoryName(clear)).FilePath;
            // Called with Button 2, this picks the renamed file as the target of the context-menu
            // action that follows.
            await recent.OpenSecuredMouseDoubleClick(new Microsoft.AspNetCore.Components.Web.MouseEventArgs { Button = 2 }, renamed);
            await recent.OnContextMenuAction(new Microsoft.AspNetCore.Components.Web.MouseEventArgs(), SecuredFilesContextMenu.RestoreAnonymousNames);

            // Restoring puts the encrypted file's original derived name back on the recent list.
            Assert.Contains(recent.RecentFilesList, file => file.FilePath == CyveZoFile.MakeCyveZoFileName(clear));
        }

        [Fact]
        public async Task FindFilesMatchesThePathIgnoringCase()
        {
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "Find")).FullName;
            File.WriteAllText(Path.Combine(folder, "Budget-xlsx" + CyveZoFile.Extension), "x");
            File.WriteAllText(Path.Combine(folder, "notes-txt" + CyveZoFile.Extension), "x");
            // The folder is watched before the find list is loaded, so both encrypted files in it
            // can be found.
            await TypeResolve.New<MainViewModel>().AddWatchedFolders.ExecuteAsync(new[] { folder });
            FindFilesViewModel find = new FindFilesViewModel(TypeResolve.New<LogOnViewModel>(), TypeResolve.New<RecentFoldersViewModel>());

            find.LoadSecuredFilesList();
            // Upper-case BUDGET still matches Budget-xlsx, while notes-txt is filtered out.
            find.FilterSecuredFiles("BUDGET");

            Assert.Equal(new[] { "Budget-xlsx" + CyveZoFile.Extension }, find.FindFilesList.Select(file => Path.GetFileName(file.FilePath)));
        }

        [Fact]
        public async Task UpgradingAFileKeepsItSharedWithThoseItWasSharedWith()
        {
            LogOnIdentity owner = new LogOnIdentity(EmailAddress.Parse("upgrader@example.test"), new Passphrase("upgrader passphrase"));
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(owner);
            // Creates a contact with a new 1024-bit key pair and adds the public key to the known
            // public keys, which are disposed right after.
            IAsymmetricKeyPair contactKeys = TypeResolve.New<IAsymmetricFactory>().CreateKeyPair(1024);
            UserPublicKey contactKey = new UserPublicKey(EmailAddress.Parse("upgrade-contact@example.test"), contactKeys.PublicKey);
            using (KnownPublicKeys known = TypeResolve.New<KnownPublicKeys>())
            {
                known.AddOrReplace(contactKey);
            }
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(_app.Folder, "Upgrade")).FullName, "shared" + CyveZoFile.Extension);
            // The file is encrypted for the owner and shared with the contact's public key.
            File.WriteAllBytes(file, new CyveZoFile().Encrypt(new byte[] { 1, 2, 3 }, "shared.bin", owner, new[] { contactKey }));
            FileSelection dialog = TypeResolve.New<FileSelection>();

            // The upgrade asks for the file through the dialog and rewrites it at the same path.
            Task upgrading = new SubActionViewModel().EncryptionUpgrade(EventArgs.Empty);
            await WaitForAsync(() => dialog.Request != null);
            dialog.Answer(file);
            await upgrading;

            using Stream upgraded = File.OpenRead(file);
            // The contact's own key pair, with an empty passphrase, must still open the rewritten
            // file, so the share survives the upgrade.
            Assert.True(new CyveZoFile().CanOpen(upgraded, new LogOnIdentity(new[] { new UserKeyPair(contactKey.Email, DateTime.UtcNow, contactKeys) }, Passphrase.Empty)));
        }

        /// <summary>
        /// Polls every 50 ms for up to 200 tries, about 10 seconds, and then asserts, so a dialog
        /// request that never arrives fails the test.
        /// </summary>
        private static async Task WaitForAsync(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
            {
                await Task.Delay(50);
            }
            Assert.True(condition());
        }
    }
}
