/*
 * Checks that decrypting a file whose clear name is already taken in its folder writes the
 * plaintext under the path returned by the save-as selection. The test encrypts bytes under the
 * stored name note.txt, creates a conflicting note.txt, builds a FileOperationViewModel from
 * Resolve's services, and answers SelectingFiles by swapping the taken path for "note 2.txt".
 * After DecryptFiles runs, the chosen file holds the plaintext, the taken file is unchanged and
 * the encrypted file is gone.
 */
using System.Text;
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The window's Decrypt where the file's name is taken beside it: the save-as the window shows
    /// (FileFolderSelection, SaveDecryptedAs) names the file; the decrypt was refused, FileAlreadyExists.
    /// </summary>
    [Collection("App")]
    public class SaveAsTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public SaveAsTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public async Task AFileDecryptedWhereItsNameIsTakenIsSavedAsTheNameChosen()
        {
            var identity = new LogOnIdentity(EmailAddress.Parse("saveas@example.test"), new Passphrase("save as passphrase"));
            string folder = Directory.CreateDirectory(Path.Combine(_app.Folder, "SaveAs")).FullName;
            string encrypted = Path.Combine(folder, "note-txt" + CyveZoFile.Extension);
            string taken = Path.Combine(folder, "note.txt");
            string chosen = Path.Combine(folder, "note 2.txt");
            // The name stored in the file is note.txt, so decrypting beside it targets the path
            // that is already taken.
            File.WriteAllBytes(encrypted, new CyveZoFile().Encrypt(Encoding.UTF8.GetBytes("decrypted"), "note.txt", identity));
            File.WriteAllText(taken, "taken");
            FileOperationViewModel viewModel = new FileOperationViewModel(Resolve.FileSystemState, Resolve.SessionNotify, Resolve.KnownIdentities, Resolve.ParallelFileOperation, TypeResolve.New<IStatusChecker>(), new IdentityViewModel(Resolve.FileSystemState, Resolve.KnownIdentities, Resolve.UserSettings, Resolve.SessionNotify));
            // Only a SaveDecryptedAs request for the taken path is redirected; any other selection
            // keeps its first path.
            viewModel.SelectingFiles += (sender, e) => e.SelectedFiles[0] = e.FileSelectionType == FileSelectionType.SaveDecryptedAs && e.SelectedFiles[0] == taken ? chosen : e.SelectedFiles[0];
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity);
            try
            {
                await viewModel.DecryptFiles.ExecuteAsync(new[] { encrypted });

                // A tuple compares both files' contents in one assert.
                Assert.Equal(("decrypted", "taken"), (File.ReadAllText(chosen), File.ReadAllText(taken)));
                Assert.False(File.Exists(encrypted));
            }
            finally
            {
                // Known identities are shared, so they are reset to Empty whether or not the
                // asserts passed, and later tests do not start with this identity.
                await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            }
        }
    }
}
