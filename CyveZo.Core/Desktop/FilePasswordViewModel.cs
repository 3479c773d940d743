using System;
using System.IO;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// The password of one encrypted file, for a file the signed-in user cannot open with their
    /// own password.
    /// </summary>
    public class FilePasswordViewModel : ViewModelBase, IPasswordEntry
    {
        private readonly string _encryptedFileFullName;

        public FilePasswordViewModel(string encryptedFileFullName)
        {
            _encryptedFileFullName = encryptedFileFullName ?? throw new ArgumentNullException(nameof(encryptedFileFullName));
            FileName = Path.GetFileName(encryptedFileFullName);
            PasswordText = string.Empty;
            KeyFileName = string.Empty;
        }

        public string FileName
        {
            get { return GetProperty<string>(nameof(FileName)) ?? string.Empty; }
            private set { SetProperty(nameof(FileName), value); }
        }

        /// <summary>
        /// True for a file of an earlier format that also took a key file; the format read here has
        /// none, so it stays false.
        /// </summary>
        public bool IsLegacyFile
        {
            get { return GetProperty<bool>(nameof(IsLegacyFile)); }
        }

        public string KeyFileName
        {
            get { return GetProperty<string>(nameof(KeyFileName)) ?? string.Empty; }
            set { SetProperty(nameof(KeyFileName), value ?? string.Empty); }
        }

        public string PasswordText
        {
            get { return GetProperty<string>(nameof(PasswordText)) ?? string.Empty; }
            set { SetProperty(nameof(PasswordText), value ?? string.Empty); }
        }

        public bool ShowPassword
        {
            get { return GetProperty<bool>(nameof(ShowPassword)); }
            set { SetProperty(nameof(ShowPassword), value); }
        }

        public Passphrase Passphrase => new Passphrase(PasswordText);

        /// <summary>
        /// The password is valid when it opens the file.
        /// </summary>
        protected override Task<bool> ValidateAsync(string columnName)
        {
            if (columnName != nameof(PasswordText))
            {
                return Task.FromResult(true);
            }
            IDataStore file = TypeResolve.New<string, IDataStore>(_encryptedFileFullName);
            bool isValid = false;
            if (PasswordText.Length > 0 && file.IsAvailable)
            {
                using (Stream stream = file.OpenRead())
                {
                    isValid = new CyveZoFile().CanOpen(stream, new LogOnIdentity(Passphrase));
                }
            }
            ValidationError = (int)(isValid ? UI.ViewModel.ValidationError.None : UI.ViewModel.ValidationError.WrongPassphrase);
            return Task.FromResult(isValid);
        }
    }
}
