/*
 * Drives the secured-folder settings and the recursive or non-recursive folder mode through the
 * desktop view models the Windows head registers. One test excludes a subfolder and checks that
 * pending files outside it are encrypted while files in the excluded folder stay plain. Another
 * checks which folders may be excluded. Two more check that non-recursive mode keeps subfolder
 * files out of reach, both when securing a folder and when decrypting it temporarily.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Desktop.Folders
{
    /// <summary>
    /// A secured folder's settings, and the settings menu's Include subfolders: subfolders left
    /// out of its encryption.
    /// </summary>
    [Collection("App")]
    public class FolderSettingsTests : IClassFixture<AppFixture>, IAsyncLifetime
    {
        private readonly AppFixture _app;

        public FolderSettingsTests(AppFixture app)
        {
            _app = app;
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
        }

        public Task InitializeAsync() => Task.CompletedTask;

        /// <summary>
        /// Signs out, as the other tests of the collection start signed out.
        /// </summary>
        public Task DisposeAsync()
        {
            // The mode is reset before signing out, so the next test does not inherit Recursive
            // from one that set it.
            TypeResolve.New<MainViewModel>().FolderOperationMode = FolderOperationMode.NonRecursive;
            return Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
        }

        [Fact]
        public async Task FilesOfAnExcludedSubfolderStayPlainWhenPendingFilesAreEncryptedOrCleanedUp()
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(new Passphrase("folder settings")));
            // Recursive mode makes securing the folder cover its subfolders, including Build
            // before it is excluded.
            TypeResolve.New<MainViewModel>().FolderOperationMode = FolderOperationMode.Recursive;
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "Secured")).FullName;
            string excluded = Directory.CreateDirectory(Path.Combine(folder, "Build")).FullName;
            RecentFoldersViewModel folders = TypeResolve.New<RecentFoldersViewModel>();
            // The folder is secured while it is still empty. The files are written later and are
            // only encrypted as pending files.
            await folders.EncryptDroppedFolders(new[] { folder });
            FolderSettingsViewModel settings = TypeResolve.New<FolderSettingsViewModel>();
            settings.Show(folder);
            // Build is added to the ignored list and applied before any file exists in it.
            settings.FoldersInput = excluded;
            settings.AddIgnoredFolder();
            settings.ApplyFolderSettings();
            File.WriteAllText(Path.Combine(excluded, "output.log"), "log");
            File.WriteAllText(Path.Combine(folder, "secret.txt"), "secret");

            // The pending-files notification and then the command encrypt what appeared since the
            // folder was secured. secret.txt is replaced by its encrypted form, while output.log
            // under Build is left plain.
            await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.EncryptPendingFiles));
            await TypeResolve.New<MainViewModel>().EncryptPendingFiles.ExecuteAsync(null);

            Assert.True(File.Exists(Path.Combine(excluded, "output.log")));
            Assert.False(File.Exists(Path.Combine(folder, "secret.txt")));
            // After the settings are applied, the folder settings dialog is no longer visible.
            Assert.False(TypeResolve.New<LogOnViewModel>().FolderSettingsDialog.IsVisible);
        }

        [Fact]
        public void AFolderOutsideTheSecuredFolderOrExcludedAlreadyCannotBeExcluded()
        {
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "Inside")).FullName;
            string outside = Directory.CreateDirectory(Path.Combine(_app.Folder, "Outside")).FullName;
            string sub = Directory.CreateDirectory(Path.Combine(folder, "Sub")).FullName;
            FolderSettingsViewModel settings = TypeResolve.New<FolderSettingsViewModel>();
            settings.Show(folder);
            settings.FoldersInput = outside;

            // A folder outside the secured folder is not added to the list and does not mark the
            // settings as changed.
            settings.AddIgnoredFolder();

            Assert.Empty(settings.IgnoredFoldersList);
            Assert.False(settings.HasFolderChanges);

            // Adding Sub twice keeps a single entry, and the second attempt sets an error message
            // that names the folder.
            settings.FoldersInput = sub;
            settings.AddIgnoredFolder();
            settings.FoldersInput = sub;
            settings.AddIgnoredFolder();

            Assert.Single(settings.IgnoredFoldersList);
            Assert.Contains(sub, settings.ErrorMessage);
        }

        [Fact]
        public async Task WithSubfoldersLeftOutSecuringAFolderLeavesTheFilesOfItsSubfolders()
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(new Passphrase("include subfolders")));
            // Creating the Sub path also creates its parent, whose full path is the folder to
            // secure.
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "SecuredWithSub", "Sub")).Parent!.FullName;
            File.WriteAllText(Path.Combine(folder, "Sub", "inner.txt"), "inner");
            // Non-recursive mode is set before securing, so only the top folder, which holds no
            // files, is acted on.
            TypeResolve.New<MainViewModel>().FolderOperationMode = FolderOperationMode.NonRecursive;

            await TypeResolve.New<RecentFoldersViewModel>().EncryptDroppedFolders(new[] { folder });

            Assert.True(File.Exists(Path.Combine(folder, "Sub", "inner.txt")));
        }

        [Fact]
        public async Task WithSubfoldersLeftOutDecryptingAFolderTemporarilyLeavesTheFilesOfItsSubfolders()
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(new Passphrase("include subfolders")));
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "DecryptedWithSub", "Sub")).Parent!.FullName;
            File.WriteAllText(Path.Combine(folder, "Sub", "inner.txt"), "inner");
            TypeResolve.New<MainViewModel>().FolderOperationMode = FolderOperationMode.Recursive;
            RecentFoldersViewModel folders = TypeResolve.New<RecentFoldersViewModel>();
            // The folder is secured recursively first, so inner.txt is encrypted. The mode is then
            // switched to non-recursive for the decryption.
            await folders.EncryptDroppedFolders(new[] { folder });
            TypeResolve.New<MainViewModel>().FolderOperationMode = FolderOperationMode.NonRecursive;

            // Opening the context menu on the folder makes it the target of the menu action that
            // follows.
            folders.SecuredContextMenu(new(), folder);
            await folders.OnContextMenuAction(new(), SecuredFolderContextMenu.DecryptTemporarily);

            // inner.txt does not come back in clear, because the temporary decryption did not
            // reach Sub.
            Assert.False(File.Exists(Path.Combine(folder, "Sub", "inner.txt")));
        }
    }
}
