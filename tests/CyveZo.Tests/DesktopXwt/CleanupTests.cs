using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.IO;
using CyveZo.Core.Session;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The main window's Cleanup (menu item and button) is offered while files are pending: a
    /// file left decrypted is one, or Exit and Sign out, which ask for it to be cleaned first,
    /// could not go on.
    /// </summary>
    public class CleanupTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public CleanupTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public async Task AFileLeftDecryptedIsPendingAndCleanupWipesItsCopy()
        {
            var mainViewModel = new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings);
            IDataStore encrypted = TypeResolve.New<string, IDataStore>(Path.Combine(_app.Folder, "open-txt" + CyveZoFile.Extension));
            string copy = Path.Combine(_app.Folder, "open.txt");
            File.WriteAllText(copy, "opened");
            IDataStore decrypted = TypeResolve.New<string, IDataStore>(copy);

            Resolve.FileSystemState.Add(new ActiveFile(encrypted, decrypted, ActiveFileStatus.AssumedOpenAndDecrypted, new ActiveFileProperties(DateTime.UtcNow, File.GetLastWriteTimeUtc(copy), CyveZoFile.CryptoId), false, null));
            Assert.True(mainViewModel.FilesArePending);

            await mainViewModel.EncryptPendingFiles.ExecuteAsync(null);

            Assert.False(File.Exists(copy));
            Assert.False(mainViewModel.FilesArePending);
        }
    }
}
