/*
 * Writes an encrypted file cut to its first 40 bytes and decrypts it through the home page's
 * StopSecuringFile action, answering the file selection dialog from the test. The constructor
 * registers the Windows head again and wires the file operation view model's SelectingFiles event
 * to FileSelection, so the action asks that dialog for its files. The test expects a message
 * naming the file instead of a password question, closes that message, and signs out in finally.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Windows.Services;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Errors
{
    /// <summary>
    /// An encrypted file cut short within its header, decrypted from the desktop home's action.
    /// </summary>
    [Collection("App")]
    public class DamagedFileTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public DamagedFileTests(AppFixture app)
        {
            _app = app;
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
            TypeResolve.New<FileOperationViewModel>().SelectingFiles += TypeResolve.New<FileSelection>().SelectingFiles;
        }

        [Fact]
        public async Task AFileCutShortInItsHeaderIsShownAsDamagedNotAskedAPasswordFor()
        {
            LogOnIdentity identity = new LogOnIdentity(EmailAddress.Parse("damaged@example.test"), new Passphrase("damaged passphrase"));
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(_app.Folder, "Damaged")).FullName, "cut-txt" + CyveZoFile.Extension);
            File.WriteAllBytes(file, new CyveZoFile().Encrypt(new byte[] { 1, 2, 3 }, "cut.txt", identity).Take(40).ToArray());
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity);
            LogOnViewModel logOn = TypeResolve.New<LogOnViewModel>();
            // A new popup view model is set here, and the error message is expected to appear on
            // it.
            logOn.GlobalViewModel = new GlobalPopupViewModel();
            FileSelection dialog = TypeResolve.New<FileSelection>();
            try
            {
                // The action is started without awaiting it; the loop checks up to 200 times at 50
                // millisecond intervals, about ten seconds, for the dialog's request before
                // answering it with the damaged file.
                Task decrypting = new ActionsViewModel(TypeResolve.New<MainViewModel>()).StopSecuringFile();
                for (int i = 0; i < 200 && dialog.Request == null; i++)
                {
                    await Task.Delay(50);
                }
                dialog.Answer(file);
                await decrypting.WaitAsync(TimeSpan.FromSeconds(20));

                // The message starts with the file's full path followed by a colon and a space.
                Assert.StartsWith(file + ": ", logOn.GlobalViewModel.MessageText);
                // Pressing OK on the global dialog closes the message that was just checked.
                TypeResolve.New<GlobalDialogViewModel>().Button_OkClicked();
            }
            finally
            {
                await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            }
        }
    }
}
