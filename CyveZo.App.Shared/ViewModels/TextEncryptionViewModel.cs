/*
 * Turns text into the encrypted file format and back. EncryptText encodes InputText as UTF-8,
 * encrypts it as a file named TextName for the identity from Identity, and stores it in
 * EncryptedText as Base64; DecryptText reverses each step. Identity picks a passphrase made from
 * Password in custom mode and the default signed-in identity otherwise. The bound values are
 * stored through ViewModelBase's GetProperty and SetProperty so that changes reach the view, and
 * the string getters turn null into empty, so the length checks never see null. ExportTextAsync
 * writes whichever text the current tab shows.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// Encrypts and decrypts text: the encrypted form is the encrypted file format in Base64,
    /// made with a password of the user's own (custom mode) or as the signed-in identity.
    /// </summary>
    public class TextEncryptionViewModel : ViewModelBase
    {
        /// <summary>
        /// The longest text taken.
        /// </summary>
        public const int MaxTextLength = 10000;

        /// <summary>
        /// The file name put into the encrypted data. DecryptText discards the name it gets back.
        /// </summary>
        private const string TextName = "Text.txt";

        public int MaxAllowedCharators
        {
            get { return MaxTextLength; }
        }

        public string InputText
        {
            get { return GetProperty<string>(nameof(InputText)) ?? string.Empty; }
            // Null is stored as empty, so InputText.Length is always safe to read.
            set { SetProperty(nameof(InputText), value ?? string.Empty); }
        }

        public string EncryptedText
        {
            get { return GetProperty<string>(nameof(EncryptedText)) ?? string.Empty; }
            set { SetProperty(nameof(EncryptedText), value ?? string.Empty); }
        }

        public string Password
        {
            get { return GetProperty<string>(nameof(Password)) ?? string.Empty; }
            set { SetProperty(nameof(Password), value ?? string.Empty); }
        }

        public string ErrorMessage
        {
            get { return GetProperty<string>(nameof(ErrorMessage)) ?? string.Empty; }
            set { SetProperty(nameof(ErrorMessage), value ?? string.Empty); }
        }

        /// <summary>
        /// True when the text is encrypted with Password rather than as the signed-in identity.
        /// </summary>
        public bool IsCustomPasswordMode
        {
            get { return GetProperty<bool>(nameof(IsCustomPasswordMode)); }
            set { SetProperty(nameof(IsCustomPasswordMode), value); }
        }

        /// <summary>
        /// The tab shown: "TextEncryption" or the decryption one.
        /// </summary>
        public string SelectedTap
        {
            get { return GetProperty<string>(nameof(SelectedTap)) ?? string.Empty; }
            // Unlike the other setters, this one stores null as given; the getter still returns
            // empty.
            set { SetProperty(nameof(SelectedTap), value); }
        }

        public bool IsPasswordVisible
        {
            get { return GetProperty<bool>(nameof(IsPasswordVisible)); }
            private set { SetProperty(nameof(IsPasswordVisible), value); }
        }

        public string PasswordInputType
        {
            // Used as the HTML input type, so the password shows as plain text only while
            // IsPasswordVisible is true.
            get { return IsPasswordVisible ? "text" : "password"; }
        }

        public string PasswordIconClass
        {
            get { return IsPasswordVisible ? "fa-eye-slash" : "fa-eye"; }
        }

        public bool IsHovered { get; private set; }

        public string HoveredElement { get; private set; } = string.Empty;

        public void Initialize()
        {
            // With nobody signed in there is no identity to encrypt with, so custom mode starts
            // on. Each call also hides the password again.
            IsCustomPasswordMode = !Resolve.KnownIdentities.IsLoggedOn;
            IsPasswordVisible = false;
        }

        public void ResetBtn()
        {
            InputText = string.Empty;
            EncryptedText = string.Empty;
            Password = string.Empty;
            ErrorMessage = string.Empty;
        }

        public void TogglePassword()
        {
            IsPasswordVisible = !IsPasswordVisible;
        }

        public void ShowHideCustomPassword()
        {
            IsCustomPasswordMode = !IsCustomPasswordMode;
            // Cleared on every switch, so a password typed in one mode is not used after switching
            // modes.
            Password = string.Empty;
        }

        public void ShowPopup(string element)
        {
            IsHovered = true;
            HoveredElement = element;
        }

        public void HidePopup()
        {
            IsHovered = false;
            HoveredElement = string.Empty;
        }

        public Task EncryptText()
        {
            ErrorMessage = string.Empty;
            // Empty input does nothing and leaves the previous EncryptedText in place.
            if (InputText.Length == 0)
            {
                return Task.CompletedTask;
            }
            // Length counts UTF-16 code units: 10001 characters are refused with the message
            // formatted with 10000.
            if (InputText.Length > MaxTextLength)
            {
                ErrorMessage = string.Format(Resource.MaximumCharactersNotification, MaxTextLength);
                return Task.CompletedTask;
            }
            LogOnIdentity identity = Identity();
            // In custom mode an empty Password gives LogOnIdentity.Empty, which is reported as a
            // wrong passphrase.
            if (identity == LogOnIdentity.Empty)
            {
                ErrorMessage = Resource.WrongPassphrase;
                return Task.CompletedTask;
            }
            // Base64 keeps the result to ASCII characters so it can be pasted or mailed; it is
            // about four thirds the size of the encrypted bytes.
            byte[] encrypted = TypeResolve.New<CyveZoFile>().Encrypt(Encoding.UTF8.GetBytes(InputText), TextName, identity);
            EncryptedText = Convert.ToBase64String(encrypted);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Decrypts EncryptedText into InputText; a text the password or identity does not open
        /// gives ErrorMessage.
        /// </summary>
        public void DecryptText()
        {
            ErrorMessage = string.Empty;
            LogOnIdentity identity = Identity();
            try
            {
                // Trim drops whitespace around pasted text before decoding.
                byte[] clear = TypeResolve.New<CyveZoFile>().Decrypt(Convert.FromBase64String(EncryptedText.Trim()), identity, out _);
                InputText = Encoding.UTF8.GetString(clear);
            }
            catch (Exception ex) when (ex is FormatException || ex is FileOperationException || ex is ArgumentException || ex is InvalidDataException)
            {
                InputText = string.Empty;
                ErrorMessage = Resource.WrongPassphrase;
            }
        }

        /// <summary>
        /// Opens a new e-mail with the encrypted text as its body.
        /// </summary>
        public void EncryptSendEmailBtn()
        {
            if (EncryptedText.Length == 0)
            {
                return;
            }
            // EscapeDataString percent-encodes Base64's '+', '/' and '=' so they survive in the
            // mailto body.
            TypeResolve.New<IBrowser>().OpenUri(new Uri("mailto:?body=" + Uri.EscapeDataString(EncryptedText)));
        }

        /// <summary>
        /// Writes the text the tab shows to a file in the folder: the encrypted text on the
        /// encryption tab, the decrypted text on the decryption tab.
        /// </summary>
        public async Task ExportTextAsync(string folder)
        {
            // Any tab value other than "TextEncryption" counts as decryption.
            bool encrypting = SelectedTap == "TextEncryption";
            string text = encrypting ? EncryptedText : InputText;
            if (text.Length == 0)
            {
                return;
            }
            // The file names are fixed, so each export overwrites the previous file of the same
            // kind in that folder.
            await File.WriteAllTextAsync(Path.Combine(folder, encrypting ? "EncryptedText.txt" : "DecryptedText.txt"), text, Encoding.UTF8).ConfigureAwait(false);
        }

        private LogOnIdentity Identity()
        {
            if (IsCustomPasswordMode)
            {
                // A new passphrase is built from Password on every call.
                return Password.Length > 0 ? new LogOnIdentity(new Passphrase(Password)) : LogOnIdentity.Empty;
            }
            return Resolve.KnownIdentities.DefaultEncryptionIdentity;
        }
    }
}
