using System;
using System.IO;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Common;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using CyveZo.Core.Service;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// The sign-in form: an e-mail address and a passphrase, checked against the account of that
    /// address, or, when an encrypted file is named, against that file.
    /// </summary>
    public class LogOnAccountViewModel : ViewModelBase, IPasswordEntry
    {
        /// <summary>
        /// ValidationError when the e-mail address is not one.
        /// </summary>
        public const int InvalidEmail = 1;

        /// <summary>
        /// ValidationError when the passphrase does not open the account or the file.
        /// </summary>
        public const int WrongPassphrase = 2;

        /// <summary>
        /// After this many wrong passphrases in a row TooManyTries is raised.
        /// </summary>
        private const int MaximumTries = 3;

        private int _failedTries;

        /// <summary>
        /// Raised when the passphrase was wrong too many times in a row.
        /// </summary>
        public event EventHandler? TooManyTries;

        /// <summary>
        /// The account page where a forgotten passphrase is reset, for the address entered.
        /// </summary>
        public Uri PasswordResetUrl
        {
            get { return new UriBuilder(new Uri(Content.Properties.Resources.PasswordResetHyperLink)) { Query = "email=" + Uri.EscapeDataString(UserEmail) }.Uri; }
        }

        private readonly UserSettings _userSettings;

        public LogOnAccountViewModel(UserSettings userSettings, string encryptedFileFullName)
        {
            _userSettings = userSettings ?? throw new ArgumentNullException(nameof(userSettings));
            UserEmail = userSettings.UserEmail;
            PasswordText = string.Empty;
            EncryptedFileFullName = encryptedFileFullName ?? string.Empty;
        }

        public string UserEmail
        {
            get { return GetProperty<string>(nameof(UserEmail)) ?? string.Empty; }
            set { SetProperty(nameof(UserEmail), value ?? string.Empty); }
        }

        public string PasswordText
        {
            get { return GetProperty<string>(nameof(PasswordText)) ?? string.Empty; }
            set { SetProperty(nameof(PasswordText), value ?? string.Empty); }
        }

        /// <summary>
        /// The encrypted file the passphrase is asked for, empty when it is asked for the account.
        /// </summary>
        public string EncryptedFileFullName
        {
            get { return GetProperty<string>(nameof(EncryptedFileFullName)) ?? string.Empty; }
            set { SetProperty(nameof(EncryptedFileFullName), value ?? string.Empty); }
        }

        /// <summary>
        /// True when the address is given and may not be changed on the form.
        /// </summary>
        public bool ReadOnlyUserEmail
        {
            get { return GetProperty<bool>(nameof(ReadOnlyUserEmail)); }
            set { SetProperty(nameof(ReadOnlyUserEmail), value); }
        }

        public bool ShowPassword
        {
            get { return GetProperty<bool>(nameof(ShowPassword)); }
            set { SetProperty(nameof(ShowPassword), value); }
        }

        public Passphrase Passphrase
        {
            get { return new Passphrase(PasswordText); }
        }

        /// <summary>
        /// The identity the form holds.
        /// </summary>
        public LogOnIdentity Identity
        {
            get
            {
                EmailAddress.TryParse(UserEmail, out EmailAddress email);
                return new LogOnIdentity(email, Passphrase);
            }
        }

        protected override async Task<bool> ValidateAsync(string columnName)
        {
            bool isValid;
            switch (columnName)
            {
                case nameof(UserEmail):
                    isValid = EmailAddress.TryParse(UserEmail, out _);
                    ValidationError = isValid ? 0 : InvalidEmail;
                    return isValid;

                case nameof(PasswordText):
                    isValid = await IsPassphraseForAccountAsync().ConfigureAwait(false);
                    _failedTries = isValid ? 0 : _failedTries + 1;
                    if (_failedTries >= MaximumTries)
                    {
                        TooManyTries?.Invoke(this, EventArgs.Empty);
                    }
                    break;

                case nameof(EncryptedFileFullName):
                    isValid = IsPassphraseForFile();
                    break;

                default:
                    return true;
            }
            ValidationError = isValid ? 0 : WrongPassphrase;
            return isValid;
        }

        /// <summary>
        /// Signs in to the account with the form's identity: refused when the account is unknown or
        /// the passphrase is not its own.
        /// </summary>
        private async Task<bool> IsPassphraseForAccountAsync()
        {
            if (PasswordText.Length == 0 || !EmailAddress.TryParse(UserEmail, out _))
            {
                return false;
            }
            // Each attempt asks the account server again when the network is up: a call that
            // failed before left the application offline.
            TypeResolve.New<CyveZoOnlineState>().IsOnline = TypeResolve.New<IInternetState>().Connected;
            try
            {
                await TypeResolve.New<LogOnIdentity, IAccountService>(Identity).Refresh().AccountAsync().ConfigureAwait(false);
                _userSettings.UserEmail = UserEmail;
                return true;
            }
            catch (UnauthorizedException)
            {
                return false;
            }
        }

        private bool IsPassphraseForFile()
        {
            if (EncryptedFileFullName.Length == 0)
            {
                return false;
            }
            IDataStore file = TypeResolve.New<string, IDataStore>(EncryptedFileFullName);
            if (!file.IsAvailable)
            {
                return false;
            }
            using (Stream stream = file.OpenRead())
            {
                return new CyveZoFile().CanOpen(stream, Identity);
            }
        }
    }
}
