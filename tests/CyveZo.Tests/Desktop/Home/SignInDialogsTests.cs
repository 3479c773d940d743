/*
 * Exercises sign-in related dialogs: importing an exported key pair file before sign-in, the
 * window that asks for a file's password, the second-factor code page and the new message page.
 * The import test starts the view model's ShowAsync on the renderer's dispatcher and answers it
 * through the dialog's inputs. The password window is driven directly through its view model
 * without rendering.
 */
using Bunit;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Components.PopupDialog;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using CyveZo.Tests.App;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyveZo.Tests.Desktop.Home
{
    /// <summary>
    /// The desktop's CyveZo ID import dialog and new message page, rendered with the Windows head's
    /// services, its second-factor page and its file password window.
    /// </summary>
    [Collection("App")]
    public class SignInDialogsTests : WindowsHomeTestBase
    {
        public SignInDialogsTests(AppFixture app)
            : base(app)
        {
        }

        [Fact]
        public async Task ACyveZoIdImportedBeforeSignInSignsItsUserInAndFillsTheSignInForm()
        {
            // A fresh key pair is written to disk under 'export password', and the identity is
            // emptied so that the import happens with nobody signed in.
            UserKeyPair keyPair = new UserKeyPair(EmailAddress.Parse("idimport@example.test"), DateTime.UtcNow, TypeResolve.New<IAsymmetricFactory>().CreateKeyPair(1024));
            string file = Path.Combine(App.Folder, "idimport.axx");
            File.WriteAllBytes(file, keyPair.ToArray(new Passphrase("export password")));
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            using BunitContext context = NewContext();
            IRenderedComponent<ImportPrivatePasswordDialog> dialog = context.Render<ImportPrivatePasswordDialog>();

            Task import = Task.CompletedTask;
            // ShowAsync is started and its task kept, since it completes only once the dialog is
            // answered. The first input takes the file path and the second the password.
            await dialog.InvokeAsync(() => { import = context.Services.GetRequiredService<ImportPrivateKeyViewModel>().ShowAsync(); });
            dialog.FindAll(".iap-input")[0].Change(file);
            dialog.FindAll(".iap-input")[1].Change("wrong password");
            await dialog.Find(".iap-btn-ok").ClickAsync(new Microsoft.AspNetCore.Components.Web.MouseEventArgs());
            // A wrong password must leave an error on the dialog instead of closing it, so the
            // same dialog can be answered again.
            Assert.False(string.IsNullOrEmpty(dialog.Find(".iap-error").TextContent));
            dialog.FindAll(".iap-input")[1].Change("export password");
            await dialog.Find(".iap-btn-ok").ClickAsync(new Microsoft.AspNetCore.Components.Web.MouseEventArgs());

            await import.WaitAsync(TimeSpan.FromSeconds(20));
            Assert.True(Resolve.KnownIdentities.IsLoggedOn);
            // After the import, a user is signed in and the sign-in form's email holds the key
            // pair's address.
            Assert.Equal("idimport@example.test", context.Services.GetRequiredService<LogOnViewModel>().LogOnAccountModel.UserEmail);
        }

        [Fact]
        public async Task TheFilePasswordWindowAnswersOnlyWithThePasswordThatOpensTheFile()
        {
            string file = Path.Combine(App.Folder, "other-txt" + CyveZoFile.Extension);
            // Encrypts three bytes under a passphrase-only identity, so only 'file password' opens
            // the file.
            File.WriteAllBytes(file, new CyveZoFile().Encrypt(new byte[] { 1, 2, 3 }, "other.txt", new LogOnIdentity(new Passphrase("file password"))));
            UserFilePasswordViewModel window = new UserFilePasswordViewModel();

            Task<Passphrase?> answer = window.AskAsync(file);
            Assert.True(window.IsWindowActive);
            window.ViewModel.PasswordText = "not it";
            window.OkButton_Click(null);
            // The half-second pause lets the rejected answer be checked: the window must stay open
            // and show an error.
            await Task.Delay(500);
            Assert.True(window.IsWindowActive);
            Assert.NotEmpty(window.ErrorMessage);
            window.ViewModel.PasswordText = "file password";
            window.OkButton_Click(null);

            // The task resolves only with the passphrase that opens the file, and the window then
            // closes.
            Assert.Equal("file password", (await answer.WaitAsync(TimeSpan.FromSeconds(20)))!.Text);
            Assert.False(window.IsWindowActive);
        }

        [Fact]
        public void TheSecondFactorPageTakesSixTypedDigitsAsTheCode()
        {
            using BunitContext context = NewContext();
            // The code is cleared first so that no earlier value counts; typing six digits must
            // then enable the submit button.
            context.Services.GetRequiredService<LogOnViewModel>().MultiFactorAuthViewModel.OneTimePassword = string.Empty;
            IRenderedComponent<CyveZo.App.Shared.Desktop.Components.VerifyMFA> page = context.Render<CyveZo.App.Shared.Desktop.Components.VerifyMFA>();

            page.Find("#verify-code-txtbox").Input("123456");

            Assert.False(page.Find("button.lp-submit").HasAttribute("disabled"));
        }

        [Fact]
        public void TheNewMessagePageShowsABlankMessage()
        {
            using BunitContext context = NewContext();

            IRenderedComponent<CyveZo.App.Windows.Components.Pages.SecuredMessenger._New> page = context.Render<CyveZo.App.Windows.Components.Pages.SecuredMessenger._New>();

            Assert.NotNull(page.Find("#new-message-section"));
        }
    }
}
