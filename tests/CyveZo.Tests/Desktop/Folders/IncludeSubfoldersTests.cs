using CyveZo.Abstractions;
using CyveZo.App.Shared.Utility.View;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Desktop.Folders
{
    /// <summary>
    /// The secured folders page with the settings menu's Include subfolders off.
    /// </summary>
    [Collection("App")]
    public class IncludeSubfoldersTests : IClassFixture<AppFixture>, IAsyncLifetime
    {
        private readonly AppFixture _app;

        public IncludeSubfoldersTests(AppFixture app)
        {
            _app = app;
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
        }

        public Task InitializeAsync() => Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(new Passphrase("include subfolders")));

        public async Task DisposeAsync()
        {
            TypeResolve.New<MainViewModel>().FolderOperationMode = FolderOperationMode.NonRecursive;
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
        }

        [Fact]
        public async Task SecuringAFolderLeavesTheFilesOfItsSubfolders()
        {
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "Secured", "Sub")).Parent!.FullName;
            File.WriteAllText(Path.Combine(folder, "Sub", "inner.txt"), "inner");
            TypeResolve.New<MainViewModel>().FolderOperationMode = FolderOperationMode.NonRecursive;

            await TypeResolve.New<RecentFoldersViewModel>().EncryptDroppedFolders(new[] { folder });

            Assert.True(File.Exists(Path.Combine(folder, "Sub", "inner.txt")));
        }

        [Fact]
        public async Task DecryptingAFolderTemporarilyLeavesTheFilesOfItsSubfolders()
        {
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "Decrypted", "Sub")).Parent!.FullName;
            File.WriteAllText(Path.Combine(folder, "Sub", "inner.txt"), "inner");
            TypeResolve.New<MainViewModel>().FolderOperationMode = FolderOperationMode.Recursive;
            RecentFoldersViewModel folders = TypeResolve.New<RecentFoldersViewModel>();
            await folders.EncryptDroppedFolders(new[] { folder });
            TypeResolve.New<MainViewModel>().FolderOperationMode = FolderOperationMode.NonRecursive;

            folders.SecuredContextMenu(new(), folder);
            await folders.OnContextMenuAction(new(), SecuredFolderContextMenu.DecryptTemporarily);

            Assert.False(File.Exists(Path.Combine(folder, "Sub", "inner.txt")));
        }
    }
}
