/*
 * Reads a password-protected key-pair file, turns it into a UserKeyPair and adds it to the default
 * encryption identity held by KnownIdentities. The view binds PrivateKeyFileName and PasswordText,
 * runs ImportFile, and then reads ImportSuccessful and Error, which every run resets first.
 * ValidateAsync only gates the two inputs, so ImportFileAsync still reports unreadable or
 * undecryptable files through Error. On success the imported address is also written to
 * UserSettings.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.IO;
using CyveZo.Core.Service;
using CyveZo.Core.Session;
using Newtonsoft.Json.Linq;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// Imports a key pair exported to a file (UserKeyPair.ToArray): the file is opened with the
    /// password it was exported under, and the key pair becomes one of the signed-in user's, or,
    /// when no one is signed in, signs its user in.
    /// </summary>
    public class ImportPrivateKeysViewModel : ViewModelBase
    {
        private readonly UserSettings _userSettings;

        private readonly KnownIdentities _knownIdentities;

        public ImportPrivateKeysViewModel(UserSettings userSettings, KnownIdentities knownIdentities)
        {
            _userSettings = userSettings ?? throw new ArgumentNullException(nameof(userSettings));
            _knownIdentities = knownIdentities ?? throw new ArgumentNullException(nameof(knownIdentities));
            PrivateKeyFileName = string.Empty;
            PasswordText = string.Empty;
            Error = string.Empty;
            // The command parameter is ignored, and the import reads only the bound properties.
            ImportFile = new AsyncDelegateAction<object?>(o => ImportFileAsync());
        }

        public string PrivateKeyFileName
        {
            get { return GetProperty<string>(nameof(PrivateKeyFileName)) ?? string.Empty; }
            set { SetProperty(nameof(PrivateKeyFileName), value ?? string.Empty); }
        }

        public string PasswordText
        {
            get { return GetProperty<string>(nameof(PasswordText)) ?? string.Empty; }
            set { SetProperty(nameof(PasswordText), value ?? string.Empty); }
        }

        public bool ImportSuccessful
        {
            get { return GetProperty<bool>(nameof(ImportSuccessful)); }
            private set { SetProperty(nameof(ImportSuccessful), value); }
        }

        /// <summary>
        /// Why the last import failed.
        /// </summary>
        public string Error
        {
            get { return GetProperty<string>(nameof(Error)) ?? string.Empty; }
            private set { SetProperty(nameof(Error), value); }
        }

        public IAsyncAction ImportFile { get; }

        protected override Task<bool> ValidateAsync(string columnName)
        {
            switch (columnName)
            {
                case nameof(PasswordText):
                    return Task.FromResult(PasswordText.Length > 0);

                case nameof(PrivateKeyFileName):
                    // A name passes only when it is not empty and the IDataStore resolved for it
                    // reports IsAvailable.
                    return Task.FromResult(PrivateKeyFileName.Length > 0 && TypeResolve.New<string, IDataStore>(PrivateKeyFileName).IsAvailable);

                default:
                    return Task.FromResult(true);
            }
        }

        private async Task ImportFileAsync()
        {
            ImportSuccessful = false;
            Error = string.Empty;
            UserKeyPair keyPair;
            try
            {
                // The whole file is read and decrypted in memory with an identity built from
                // PasswordText alone, with no e-mail address.
                byte[] encrypted = File.ReadAllBytes(PrivateKeyFileName);
                byte[] clear = new CyveZoFile().Decrypt(encrypted, new LogOnIdentity(new Passphrase(PasswordText)), out _);
                string json = Encoding.UTF8.GetString(clear);
                JObject fields = JObject.Parse(json);
                // The same JSON text is used twice: the email and timestamp fields come from the
                // parsed object, and the key material is deserialized from the full text by the
                // IStringSerializer.
                keyPair = new UserKeyPair(EmailAddress.Parse((string)fields["email"]!), (DateTime)fields["timestamp"]!, TypeResolve.New<IStringSerializer>().Deserialize<IAsymmetricKeyPair>(json));
            }
            catch (Exception ex) when (ex is IOException || ex is FileOperationException || ex is Newtonsoft.Json.JsonException || ex is FormatException || ex is UnauthorizedAccessException)
            {
                // Only the listed exception types become an Error message; any other exception
                // propagates out of ImportFileAsync.
                Error = ex.Message;
                return;
            }

            LogOnIdentity identity = _knownIdentities.DefaultEncryptionIdentity;
            // Signed out (the desktop offers the import only then), the key pair signs in with
            // the password it was opened with.
            if (identity == LogOnIdentity.Empty)
            {
                identity = new LogOnIdentity(keyPair.UserEmail, new Passphrase(PasswordText));
            }
            // When someone is signed in, a key pair for another address is refused and the
            // identity is left as it was. When no one is signed in, the identity was just built
            // from the key pair's own address, so this check passes.
            if (keyPair.UserEmail != identity.UserEmail)
            {
                Error = "The key pair is " + keyPair.UserEmail.Address + "'s, not " + identity.UserEmail.Address + "'s.";
                return;
            }
            // The new identity keeps the current passphrase and every key pair except any equal to
            // the imported one, and the imported pair is appended last, so importing the same pair
            // twice does not duplicate it.
            await _knownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(identity.UserKeyPairs.Where(k => k != keyPair).Concat(new[] { keyPair }), identity.Passphrase));
            _userSettings.UserEmail = keyPair.UserEmail.Address;
            ImportSuccessful = true;
        }
    }
}
