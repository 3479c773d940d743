/*
 * Drives the home file picker over drive folders kept under the work folder's CloudDrives
 * directory, with each test creating its own subfolder and plain files. A drive is picked through
 * the provider selection view model by index and folders are opened by double-click. Files are
 * ticked and actions run from the round button's menu, then the files on disk are checked.
 * Encryption finishes after the click returns, so results on disk are awaited with bounded
 * retries. The last test covers the more-actions box that turns offline mode on.
 */
using Bunit;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Components.FilePicker;
using CyveZo.App.Shared.Desktop.Components.Home;
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using CyveZo.App.Windows.Services;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyveZo.Tests.Desktop.Home
{
    /// <summary>
    /// The home's cloud drive file picker and more actions, rendered with the Windows head's
    /// services; each drive is a folder of the work folder.
    /// </summary>
    [Collection("App")]
    public class CloudFilePickerTests : WindowsHomeTestBase
    {
        public CloudFilePickerTests(AppFixture app)
            : base(app)
        {
        }

        [Fact]
        public async Task AFileTickedInAChosenDriveIsEncryptedInThatDrive()
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse("picker@example.test"), new Passphrase("picker passphrase")));
            string reports = Directory.CreateDirectory(Path.Combine(App.Folder, "CloudDrives", "OneDrive", "Reports")).FullName;
            File.WriteAllText(Path.Combine(reports, "q1.txt"), "q1");
            using BunitContext context = NewContext();
            IRenderedComponent<FilePickerComponent> picker = context.Render<FilePickerComponent>();
            FileProviderSelectionViewModel drives = context.Services.GetRequiredService<FileProviderSelectionViewModel>();

            // Index 2 must be the provider whose folder holds 'Reports'; the picker lists that
            // folder, which is then opened by double-click.
            await picker.InvokeAsync(() => drives.SubActionSelectProvider(drives.EncryptableFileProviders[2]));
            await picker.Find(".file-list-item").DoubleClickAsync(new Microsoft.AspNetCore.Components.Web.MouseEventArgs());
            picker.WaitForAssertion(() => Assert.Equal("q1.txt", picker.Find(".file-list-item .file-name").TextContent));
            picker.Find(".file-list-item").Click();
            // With a file ticked, the round button opens the action menu instead of adding files,
            // and the encrypt entry is matched by its resource text.
            picker.Find(".round-btn").Click();
            await picker.FindAll(".menu-item").First(e => e.TextContent == Resource.EncryptToolStripMenuItemText).ClickAsync(new Microsoft.AspNetCore.Components.Web.MouseEventArgs());

            // The folder is polled for up to 20 seconds until only 'q1-txt' with the encrypted
            // extension is left.
            picker.WaitForAssertion(() => Assert.Equal(new[] { "q1-txt" + CyveZoFile.Extension }, Directory.GetFiles(reports).Select(Path.GetFileName)), TimeSpan.FromSeconds(20));
            // After the action, the path bar must still show the folder that was opened.
            Assert.Contains("Reports", picker.Find(".file-picker-filepath").TextContent);
        }

        [Fact]
        public async Task ADriveFileEncryptedAgainStaysWhenItsTakenNameIsNotReplaced()
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse("again@example.test"), new Passphrase("again passphrase")));
            FileSelection dialog = TypeResolve.New<FileSelection>();
            // The file selection dialog is hooked to the file operation view model's
            // SelectingFiles event, so the test can see the name-taken prompt and answer it
            // itself.
            TypeResolve.New<FileOperationViewModel>().SelectingFiles += dialog.SelectingFiles;
            string minutes = Directory.CreateDirectory(Path.Combine(App.Folder, "CloudDrives", "OneDrive", "Minutes")).FullName;
            using BunitContext context = NewContext();
            IRenderedComponent<FilePickerComponent> picker = context.Render<FilePickerComponent>();
            FileProviderSelectionViewModel drives = context.Services.GetRequiredService<FileProviderSelectionViewModel>();
            // Writes 'm.txt' with the given text, opens the drive and its Minutes folder, ticks
            // the file and clicks encrypt. It returns the click's task without awaiting it, so the
            // caller can answer a prompt while the encryption is still running.
            async Task<Task> EncryptAsync(string text)
            {
                File.WriteAllText(Path.Combine(minutes, "m.txt"), text);
                await picker.InvokeAsync(() => drives.SubActionSelectProvider(drives.EncryptableFileProviders[2]));
                await picker.FindAll(".file-list-item").First(e => e.TextContent.Contains("Minutes")).DoubleClickAsync(new Microsoft.AspNetCore.Components.Web.MouseEventArgs());
                // The list renders again after the folder opens, so finding and clicking the file
                // is retried until it succeeds.
                picker.WaitForAssertion(() => picker.FindAll(".file-list-item").First(e => e.TextContent.Contains("m.txt")).Click());
                picker.Find(".round-btn").Click();
                return picker.FindAll(".menu-item").First(e => e.TextContent == Resource.EncryptToolStripMenuItemText).ClickAsync(new Microsoft.AspNetCore.Components.Web.MouseEventArgs());
            }
            // The first run is awaited through both tasks, and the plain file must then be gone.
            await await EncryptAsync("first");
            Assert.False(File.Exists(Path.Combine(minutes, "m.txt")));

            Task encrypting = await EncryptAsync("second");
            // The second run meets the name already taken by the encrypted file. SpinUntil waits
            // up to 20 seconds for the dialog to receive a request and returns false if none
            // comes; the request is then cancelled.
            Assert.True(SpinWait.SpinUntil(() => dialog.Request != null, TimeSpan.FromSeconds(20)));
            dialog.Cancel();
            await encrypting;

            // With the prompt cancelled, the plain file keeps its second text and stays in place.
            Assert.Equal("second", File.ReadAllText(Path.Combine(minutes, "m.txt")));
        }

        [Fact]
        public async Task SelectAllClickedAgainLeavesNoFileToActOn()
        {
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(App.Folder, "CloudDrives", "GoogleDrive")).FullName, "g.txt"), "g");
            using BunitContext context = NewContext();
            IRenderedComponent<FilePickerComponent> picker = context.Render<FilePickerComponent>();
            FileProviderSelectionViewModel drives = context.Services.GetRequiredService<FileProviderSelectionViewModel>();
            // Index 0 must be the provider whose folder holds 'g.txt'.
            await picker.InvokeAsync(() => drives.SubActionSelectProvider(drives.EncryptableFileProviders[0]));

            picker.WaitForAssertion(() => picker.Find(".file-list-item"));
            // The select-all box toggles: the first click selects the file and turns the round
            // button to managing the selection, and a second click clears it and turns the button
            // back to adding files.
            picker.Find("#multiplefile").Click();
            Assert.Equal("Manage selected file(s)", picker.Find(".round-btn").GetAttribute("title"));
            picker.Find("#multiplefile").Click();

            Assert.Equal("Add file(s)", picker.Find(".round-btn").GetAttribute("title"));
        }

        [Fact]
        public void TheOfflineActionInPlaceOfAnonymousRenameTurnsOfflineModeOn()
        {
            // Offline mode is a shared user setting, so it is set off before the click and set off
            // again after the assertion.
            Resolve.UserSettings.OfflineMode = false;
            using BunitContext context = NewContext();

            IRenderedComponent<SubActionsComponent> actions = context.Render<SubActionsComponent>();
            // The more-actions box with these two classes is the one expected to turn offline mode
            // on.
            actions.Find(".mre-actn-box.atn-bgclr").Click();

            Assert.True(Resolve.UserSettings.OfflineMode);
            Resolve.UserSettings.OfflineMode = false;
        }
    }
}
