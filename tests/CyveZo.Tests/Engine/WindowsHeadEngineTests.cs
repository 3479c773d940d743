/*
 * Exercises the engine as the Windows program registers it over the fixture folder, using the
 * shared app view models and the core ones side by side. The constructor registers the type
 * factories again for every test, which the tests that replace the launcher or change the default
 * identity depend on. The tests cover watching a launched process and showing watched folders
 * through both views. They also cover encrypting an edited copy back and wiping it, where opened
 * files are decrypted, keeping folders per user, and reusing a password chosen for all files.
 * ViewerLauncher takes the place of the program that shows a file.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.BackgroundWork.Jobs;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Mono;
using CyveZo.Core.Runtime;
using CyveZo.Core.Session;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Engine
{
    /// <summary>
    /// The engine as the Windows head registers it: its launcher, and one store of secured folders.
    /// </summary>
    [Collection("App")]
    public class WindowsHeadEngineTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public WindowsHeadEngineTests(AppFixture app)
        {
            _app = app;
            // Each test starts from the Windows head's own registrations, even when an earlier
            // test replaced one, such as the launcher.
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
        }

        [Fact]
        public async Task ALaunchedProgramIsWatchedUntilItExits()
        {
            string program = "/usr/bin/true";
            TaskCompletionSource<string> exited = new TaskCompletionSource<string>();
            // The command is registered before the launch so that a fast exit is not missed;
            // TrySetResult lets a second exit notification pass without throwing.
            Resolve.SessionNotify.AddCommand(notification =>
            {
                if (notification.NotificationType == SessionNotificationType.ProcessExit)
                {
                    exited.TrySetResult(notification.FullNames.Single());
                }
                return Task.CompletedTask;
            });

            // Watch is called only after Launch has started the program; the monitor then reports
            // ProcessExit with the launched path as its single full name.
            ILauncher launcher = TypeResolve.New<ILauncher>();
            launcher.Launch(program);
            Assert.True(launcher.WasStarted);
            TypeResolve.New<ProcessMonitor>().Watch(launcher);

            // WaitAsync caps the wait at twenty seconds, so a missing notification fails the test
            // instead of hanging it.
            Assert.Equal(program, await exited.Task.WaitAsync(TimeSpan.FromSeconds(20)));
        }

        [Fact]
        public async Task AFolderSecuredInEitherViewIsTheOtherViewsAndKept()
        {
            string viaApp = Directory.CreateDirectory(Path.Combine(_app.Folder, "ViaApp")).FullName;
            string viaEngine = Directory.CreateDirectory(Path.Combine(_app.Folder, "ViaEngine")).FullName;
            RecentFoldersViewModel folders = new RecentFoldersViewModel(new LogOnViewModel());

            // One folder is secured through the app's recent-folders view and the other through
            // the core MainViewModel, so each list must show a folder it did not add itself.
            await folders.EncryptDroppedFolders(new[] { viaApp });
            await TypeResolve.New<MainViewModel>().AddWatchedFolders.ExecuteAsync(new[] { viaEngine });

            // A new MainViewModel reads the watched folders back from file system state in the
            // order they were added, while the recent-folders list shows the later folder first.
            Assert.Equal(new[] { viaApp, viaEngine }, new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings).WatchedFolders);
            Assert.Equal(new[] { viaEngine, viaApp }, folders.RecentFoldersList.Select(f => f.Path));
        }

        [Fact]
        public async Task AnOpenedFileIsOpenedAgainFromItsCopyWhoseChangeIsEncryptedBackAndTheCopyWipedAtTheEnd()
        {
            LogOnIdentity identity = new LogOnIdentity(EmailAddress.Parse("opener@example.test"), new Passphrase("pw"));
            // The default identity is set before StartSignIn, and the launcher is replaced
            // afterwards, so opening a file never starts a real viewer.
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity);
            CyveZo.App.Windows.Program.StartSignIn();
            TypeMap.Register.New<ILauncher>(() => new ViewerLauncher());
            string clear = Path.Combine(Directory.CreateDirectory(Path.Combine(_app.Folder, "Opened")).FullName, "note.txt");
            File.WriteAllText(clear, "before");
            FileOperation operation = TypeResolve.New<FileOperation>();
            string encrypted = operation.EncryptFile(new DataStore(clear), identity).FullName;

            string copy = operation.OpenFile(new DataStore(encrypted), identity).FullName;
            // The copy is edited and its write time moved a minute ahead, so it reads as newer
            // than when it was opened.
            File.WriteAllText(copy, "after");
            File.SetLastWriteTimeUtc(copy, DateTime.UtcNow.AddMinutes(1));
            // Opening the same encrypted file again returns the existing copy instead of
            // decrypting a new one.
            Assert.Equal(copy, operation.OpenFile(new DataStore(encrypted), identity).FullName);
            // The SessionEnd notification is what encrypts the changed copy back and wipes it; the
            // asserts check both results.
            await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.SessionEnd));

            Assert.False(File.Exists(copy));
            Assert.Equal("after", System.Text.Encoding.UTF8.GetString(new CyveZoFile().Decrypt(File.ReadAllBytes(encrypted), identity, out _)));
        }

        [Fact]
        public async Task AnOpenedFileRemovedFromTheRecentOrFoundFilesHasItsChangedCopyEncryptedBackAndWiped()
        {
            LogOnIdentity identity = new LogOnIdentity(EmailAddress.Parse("remover@example.test"), new Passphrase("pw"));
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity);
            TypeMap.Register.New<ILauncher>(() => new ViewerLauncher());
            FileOperation operation = TypeResolve.New<FileOperation>();
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "Removed")).FullName;
            (string Encrypted, string Copy)[] opened = new[] { "recent.txt", "found.txt" }.Select(name =>
            {
                File.WriteAllText(Path.Combine(folder, name), "before");
                string encrypted = operation.EncryptFile(new DataStore(Path.Combine(folder, name)), identity).FullName;
                string copy = operation.OpenFile(new DataStore(encrypted), identity).FullName;
                File.WriteAllText(copy, "after");
                File.SetLastWriteTimeUtc(copy, DateTime.UtcNow.AddMinutes(1));
                return (encrypted, copy);
            }).ToArray();

            // One file leaves through the core view model's RemoveRecentFiles and the other
            // through the Find Files page's Delete action; both must end with the change encrypted
            // back and the copy gone.
            await TypeResolve.New<MainViewModel>().RemoveRecentFiles.ExecuteAsync(new[] { opened[0].Encrypted });
            await new FindFilesViewModel(TypeResolve.New<LogOnViewModel>(), TypeResolve.New<RecentFoldersViewModel>()).HandleActionAsync("Delete", opened[1].Encrypted);

            foreach ((string encrypted, string copy) in opened)
            {
                Assert.False(File.Exists(copy));
                Assert.Equal("after", System.Text.Encoding.UTF8.GetString(new CyveZoFile().Decrypt(File.ReadAllBytes(encrypted), identity, out _)));
            }
        }

        [Fact]
        public async Task AFileIsOpenedInTheTemporaryFolderChosenInTheAdvancedOptionsAndAfterClearAllSettingsInTheWorkFolderWithItsChangeSeen()
        {
            string work = Path.Combine(_app.Folder, "ClearedWork");
            // Registering over a separate work folder gives this test its own location for
            // decrypted copies; the fixture folder's registration is restored at the end.
            CyveZo.App.Windows.Program.RegisterTypeFactories(work);
            LogOnIdentity identity = new LogOnIdentity(EmailAddress.Parse("temp.clearer@example.test"), new Passphrase("pw"));
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity);
            TypeMap.Register.New<ILauncher>(() => new ViewerLauncher());
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "ToOpenAfterClear")).FullName;
            File.WriteAllText(Path.Combine(folder, "before.txt"), "text");
            File.WriteAllText(Path.Combine(folder, "after.txt"), "text");
            FileOperation operation = TypeResolve.New<FileOperation>();
            string before = operation.EncryptFile(new DataStore(Path.Combine(folder, "before.txt")), identity).FullName;
            string encrypted = operation.EncryptFile(new DataStore(Path.Combine(folder, "after.txt")), identity).FullName;
            // The advanced options are initialised, given a newly created temporary folder, and
            // saved through the OK handler, as the dialog itself does.
            CyveZo.App.Shared.Desktop.ViewModels.Main.AdvancedOptionsViewModel options = new CyveZo.App.Shared.Desktop.ViewModels.Main.AdvancedOptionsViewModel(new LogOnViewModel());
            options.Initialize();
            options.TempConfigPath = Directory.CreateDirectory(Path.Combine(_app.Folder, "ChosenBeforeClear")).FullName;
            options.ButtonOk_Click(EventArgs.Empty);
            // A file opened while that choice stands is copied under the chosen folder.
            Assert.StartsWith(options.TempConfigPath, operation.OpenFile(new DataStore(before), identity).FullName);
            // Clearing all settings drops the chosen folder, so the next open falls back to the
            // Decrypted folder under the work folder, as the later assert checks.
            await new CyveZo.App.Shared.Desktop.ViewModels.ProfileViewModel(TypeResolve.New<LogOnViewModel>()).ClearAllSettingsAndRestartAsync();
            string copy = operation.OpenFile(new DataStore(encrypted), identity).FullName;
            // What changed before is let settle: only the change of the copy is to be seen.
            await Task.Delay(TimeSpan.FromSeconds(3));
            // The completion source is created only after the delay and before the write;
            // TrySetResult ignores any later ActiveFileChange notifications.
            TaskCompletionSource changed = new TaskCompletionSource();
            Resolve.SessionNotify.AddCommand(notification =>
            {
                if (notification.NotificationType == SessionNotificationType.ActiveFileChange)
                {
                    changed.TrySetResult();
                }
                return Task.CompletedTask;
            });

            File.WriteAllText(copy, "changed");

            Assert.StartsWith(Path.Combine(work, "Decrypted"), copy);
            // Ten seconds is the limit for the copy's change to be noticed.
            await changed.Task.WaitAsync(TimeSpan.FromSeconds(10));
            CyveZo.App.Windows.Program.RegisterTypeFactories(_app.Folder);
        }

        [Fact]
        public async Task AFolderSecuredByOneUserIsNeitherListedNorEncryptedForAnotherWhoSignsIn()
        {
            LogOnIdentity alice = new LogOnIdentity(EmailAddress.Parse("alice.secures@example.test"), new Passphrase("pw"));
            // Alice signs in, secures a folder and drops a clear file into it while she is still
            // the default identity.
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(alice);
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "AlicesFolder")).FullName;
            MainViewModel main = TypeResolve.New<MainViewModel>();
            await main.AddWatchedFolders.ExecuteAsync(new[] { folder });
            string clear = Path.Combine(folder, "dropped.txt");
            File.WriteAllText(clear, "alice's");

            // Switching to Bob must neither encrypt Alice's dropped file for him nor show him her
            // folder.
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse("bob.signs.in@example.test"), new Passphrase("pw")));

            Assert.True(File.Exists(clear));
            Assert.Empty(main.WatchedFolders);
            // Signing back in as Alice brings the folder back, so it was hidden for Bob, not
            // forgotten.
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(alice);
            Assert.Equal(new[] { folder }, main.WatchedFolders);
        }

        [Fact]
        public async Task AFilePasswordChosenForAllFilesIsTakenForTheNextFileWithoutAsking()
        {
            // The first request is answered from the UI with the for-all flag set; awaiting it
            // makes sure the answer was taken before the second request is made.
            CyveZo.App.Shared.Desktop.Services.EncryptionOptionsService options = new CyveZo.App.Shared.Desktop.Services.EncryptionOptionsService();
            Task<CyveZo.App.Shared.Desktop.Models.FilePasswordResult> first = options.GetPasswordForEncryptAsync(2, "first.txt");
            options.ResolveFromUI(new CyveZo.App.Shared.Desktop.Models.FilePasswordResult("for all files", true));
            await first;

            Task<CyveZo.App.Shared.Desktop.Models.FilePasswordResult> second = options.GetPasswordForEncryptAsync(1, "second.txt");

            // The second task is already complete when it is returned, so no answer from the UI
            // was waited for.
            Assert.True(second.IsCompleted);
            Assert.Equal("for all files", (await second).Password);
        }

        /// <summary>
        /// Stands for the program that shows the file; it stays open.
        /// </summary>
        private sealed class ViewerLauncher : ILauncher
        {
            public event EventHandler? Exited;

            public string Path { get; private set; } = string.Empty;

            public void Launch(string path) => Path = path;

            public bool HasExited => false;

            public bool WasStarted => true;

            public string Name => "viewer";

            public void Dispose() => Exited?.Invoke(this, EventArgs.Empty);
        }
    }
}
