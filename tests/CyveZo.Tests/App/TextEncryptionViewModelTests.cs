/*
 * Exercises text encryption with a custom password. It covers a round trip that opens only with
 * the right password, saving the ciphertext to a file from the encryption tab, and refusing input
 * over the length limit. Each test builds fresh view models with object initializers, so no state
 * passes between them apart from the class fixture.
 */
using CyveZo.App.Shared.ViewModels;
using Xunit;

namespace CyveZo.Tests.App
{
    public class TextEncryptionViewModelTests : IClassFixture<AppFixture>
    {
        public TextEncryptionViewModelTests(AppFixture app)
        {
        }

        [Fact]
        public async Task TextEncryptedWithAPasswordOpensOnlyWithThatPassword()
        {
            TextEncryptionViewModel encrypting = new TextEncryptionViewModel { IsCustomPasswordMode = true, InputText = "meet at noon", Password = "a passphrase" };
            await encrypting.EncryptText();
            // A plain substring check: the ciphertext must not carry the clear words.
            Assert.DoesNotContain("noon", encrypting.EncryptedText);

            TextEncryptionViewModel decrypting = new TextEncryptionViewModel { IsCustomPasswordMode = true, EncryptedText = encrypting.EncryptedText, Password = "another" };
            // DecryptText is called without await, so the wrong-password outcome is already set
            // when it returns: the input is left empty and an error message is filled in.
            decrypting.DecryptText();
            Assert.Equal(string.Empty, decrypting.InputText);
            Assert.NotEmpty(decrypting.ErrorMessage);

            // The same instance is reused with the right password. This shows a failed attempt
            // blocks no later success, and that success clears the earlier error message.
            decrypting.Password = "a passphrase";
            decrypting.DecryptText();
            Assert.Equal("meet at noon", decrypting.InputText);
            Assert.Empty(decrypting.ErrorMessage);
        }

        [Fact]
        public async Task TheEncryptionTabDownloadsTheEncryptedText()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            // SelectedTap picks which text is exported. On the encryption tab, the file
            // EncryptedText.txt in the given folder receives the ciphertext.
            TextEncryptionViewModel viewModel = new TextEncryptionViewModel { SelectedTap = "TextEncryption", IsCustomPasswordMode = true, InputText = "meet at noon", Password = "pw" };
            await viewModel.EncryptText();

            await viewModel.ExportTextAsync(folder);

            Assert.Equal(viewModel.EncryptedText, File.ReadAllText(Path.Combine(folder, "EncryptedText.txt")));
        }

        [Fact]
        public async Task TextLongerThanTheLimitIsRefused()
        {
            // One character over MaxTextLength: with a limit of 1000 the input would be 1001 x's.
            // The refusal leaves EncryptedText empty and sets an error rather than throwing.
            TextEncryptionViewModel viewModel = new TextEncryptionViewModel { IsCustomPasswordMode = true, InputText = new string('x', TextEncryptionViewModel.MaxTextLength + 1), Password = "pw" };

            await viewModel.EncryptText();

            Assert.Empty(viewModel.EncryptedText);
            Assert.NotEmpty(viewModel.ErrorMessage);
        }
    }
}
