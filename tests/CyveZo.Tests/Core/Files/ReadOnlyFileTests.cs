/*
 * Checks that operations which cannot write, delete or rename, because the file or its folder is
 * immutable, report the path and reason through the global popup. Each test sets the attribute
 * with chattr, runs a FileOperationViewModel command under a time limit, and checks that the popup
 * message starts with the path and a colon. It then dismisses the dialog and, in finally, clears
 * the attribute and resets the identity. The tests share the Windows head's global registrations,
 * so the App collection runs them one at a time.
 */
using System.Diagnostics;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Windows.Services;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Core.Files
{
    /// <summary>
    /// Files the engine cannot overwrite or delete (made immutable, which holds for root too, as a
    /// read-only folder or another user's read-only file holds for a user), with the Windows head's
    /// registrations and dialogs.
    /// </summary>
    [Collection("App")]
    public class ReadOnlyFileTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public ReadOnlyFileTests(AppFixture app)
        {
            _app = app;
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
            // Connects file selection to the operation view model's SelectingFiles event before
            // any command runs.
            TypeResolve.New<FileOperationViewModel>().SelectingFiles += TypeResolve.New<FileSelection>().SelectingFiles;
        }

        [Fact]
        public async Task WipingAFileInAReadOnlyFolderTellsWhy()
        {
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "ReadOnlyWipe")).FullName;
            string file = Path.Combine(folder, "kept.txt");
            File.WriteAllText(file, "kept");
            LogOnViewModel logOn = TypeResolve.New<LogOnViewModel>();
            logOn.GlobalViewModel = new GlobalPopupViewModel();
            ConfirmWipeService question = TypeResolve.New<ConfirmWipeService>();
            // The folder is made immutable only after the file is written, so the file exists but
            // cannot be removed from the folder.
            Immutable(folder, true);
            try
            {
                // Wiping asks for confirmation, so it runs on another task while this one polls
                // for the question, at most 200 times 50 ms, which is ten seconds.
                Task wiping = Task.Run(() => TypeResolve.New<FileOperationViewModel>().WipeFiles.ExecuteAsync(new[] { file }));
                for (int i = 0; i < 200 && !question.IsVisible; i++)
                {
                    await Task.Delay(50);
                }
                // Confirms the wipe, which lets the waiting command go on to fail on the immutable
                // folder.
                question.Wipe();
                await wiping.WaitAsync(TimeSpan.FromSeconds(20));

                // The message starts with the path and a colon, followed by the reason.
                Assert.StartsWith(file + ": ", logOn.GlobalViewModel.MessageText);
                TypeResolve.New<GlobalDialogViewModel>().Button_OkClicked();
            }
            finally
            {
                // Cleared in finally, so later tests can change the folder even when an assertion
                // above fails.
                Immutable(folder, false);
            }
        }

        [Fact]
        public async Task EncryptingAFileThatCannotBeWipedTellsWhyAndKeepsBoth()
        {
            LogOnIdentity identity = new LogOnIdentity(EmailAddress.Parse("unwiped@example.test"), new Passphrase("unwiped passphrase"));
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(_app.Folder, "ReadOnlyEncrypt")).FullName, "theirs.txt");
            File.WriteAllText(file, "theirs");
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity);
            LogOnViewModel logOn = TypeResolve.New<LogOnViewModel>();
            logOn.GlobalViewModel = new GlobalPopupViewModel();
            // Only the file is immutable, so its encrypted copy can be written beside it, but the
            // clear file cannot be wiped.
            Immutable(file, true);
            try
            {
                await TypeResolve.New<FileOperationViewModel>().EncryptFiles.ExecuteAsync(new[] { file }).WaitAsync(TimeSpan.FromSeconds(20));

                Assert.StartsWith(file + ": ", logOn.GlobalViewModel.MessageText);
                // Both files remain: the encrypted copy named by MakeCyveZoFileName opens to the
                // original text, and the clear file is unchanged.
                Assert.Equal("theirs", System.Text.Encoding.UTF8.GetString(new CyveZoFile().Decrypt(File.ReadAllBytes(CyveZoFile.MakeCyveZoFileName(file)), identity, out _)));
                Assert.Equal("theirs", File.ReadAllText(file));
                TypeResolve.New<GlobalDialogViewModel>().Button_OkClicked();
            }
            finally
            {
                Immutable(file, false);
                // Resets the default identity set above, so later tests start signed out.
                await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            }
        }

        [Fact]
        public async Task UpgradingAReadOnlyFileTellsWhy()
        {
            // The file is encrypted for the signed-in identity, so the upgrade has a key; the
            // immutable attribute then stops the file being rewritten.
            string file = await EncryptedFileAsync("ReadOnlyUpgrade");
            Immutable(file, true);
            try
            {
                await TypeResolve.New<FileOperationViewModel>().AsyncEncryptionUpgrade.ExecuteAsync(new[] { file }).WaitAsync(TimeSpan.FromSeconds(20));

                Assert.StartsWith(file + ": ", TypeResolve.New<LogOnViewModel>().GlobalViewModel.MessageText);
                TypeResolve.New<GlobalDialogViewModel>().Button_OkClicked();
            }
            finally
            {
                Immutable(file, false);
                await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            }
        }

        [Fact]
        public async Task RenamingAFileInAReadOnlyFolderTellsWhy()
        {
            string file = await EncryptedFileAsync("ReadOnlyRename");
            // Only the folder is immutable, so the file can be read but not given a new name
            // inside that folder.
            Immutable(Path.GetDirectoryName(file)!, true);
            try
            {
                await TypeResolve.New<FileOperationViewModel>().RandomRenameFiles.ExecuteAsync(new[] { file }).WaitAsync(TimeSpan.FromSeconds(20));

                Assert.StartsWith(file + ": ", TypeResolve.New<LogOnViewModel>().GlobalViewModel.MessageText);
                TypeResolve.New<GlobalDialogViewModel>().Button_OkClicked();
            }
            finally
            {
                Immutable(Path.GetDirectoryName(file)!, false);
                await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            }
        }

        /// <summary>
        /// An encrypted file in a folder of its own, for the identity then signed in.
        /// </summary>
        private async Task<string> EncryptedFileAsync(string folder)
        {
            LogOnIdentity identity = new LogOnIdentity(EmailAddress.Parse("readonly@example.test"), new Passphrase("readonly passphrase"));
            // Each test passes its own folder name, so an attribute set on one test's folder
            // touches only that test's file.
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(_app.Folder, folder)).FullName, "kept" + CyveZoFile.Extension);
            // Three bytes with the stored name kept.bin, encrypted for the identity, which is
            // signed in on the next line.
            File.WriteAllBytes(file, new CyveZoFile().Encrypt(new byte[] { 1, 2, 3 }, "kept.bin", identity));
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity);
            // A fresh popup view model means each test reads only its own message.
            TypeResolve.New<LogOnViewModel>().GlobalViewModel = new GlobalPopupViewModel();
            return file;
        }

        /// <summary>
        /// Runs chattr with +i or -i on the path and waits for it. Setting or clearing the
        /// immutable attribute needs privileges the test process must hold, and any non-zero exit
        /// code fails the test at once.
        /// </summary>
        private static void Immutable(string path, bool on)
        {
            using Process chattr = Process.Start("chattr", new[] { on ? "+i" : "-i", path })!;
            chattr.WaitForExit();
            Assert.Equal(0, chattr.ExitCode);
        }
    }
}
