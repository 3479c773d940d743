/*
 * Checks that encrypting a file through FileOperation puts it on the active file list under its
 * clear name, and that decrypting it with the same identity takes it off again.
 */
using System.IO;
using System.Linq;
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.BackgroundWork.Jobs;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Core.Crypto
{
    public class RecentFilesTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public RecentFilesTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public void AnEncryptedFileIsOnTheRecentListUntilDecrypted()
        {
            string clear = Path.Combine(_app.Folder, "recent.txt");
            File.WriteAllText(clear, "recent");
            LogOnIdentity identity = new LogOnIdentity(new Passphrase("recent passphrase"));
            FileOperation operation = TypeResolve.New<FileOperation>();

            // New with a string builds the data store for that path. EncryptFile returns the
            // encrypted file, whose full path is the key looked up below.
            string encrypted = operation.EncryptFile(TypeResolve.New<string, IDataStore>(clear), identity).FullName;

            Assert.Equal("recent.txt", Resolve.FileSystemState.ActiveFiles.Single(f => f.EncryptedFileInfo.FullName == encrypted).DecryptedFileInfo.Name);
            operation.DecryptFile(TypeResolve.New<string, IDataStore>(encrypted), identity);
            Assert.Null(Resolve.FileSystemState.FindActiveFileFromEncryptedPath(encrypted));
        }
    }
}
