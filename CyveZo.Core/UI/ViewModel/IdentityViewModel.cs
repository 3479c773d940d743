using System;
using System.Threading.Tasks;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;
using CyveZo.Core.Session;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// Signing in and out: asks the front end for the passphrase through LoggingOnAsync and makes
    /// the identity it gives the signed-in one of KnownIdentities.
    /// </summary>
    public class IdentityViewModel : ViewModelBase
    {
        private readonly FileSystemState _fileSystemState;

        private readonly KnownIdentities _knownIdentities;

        private readonly UserSettings _userSettings;

        private readonly SessionNotify _sessionNotify;

        public IdentityViewModel(FileSystemState fileSystemState, KnownIdentities knownIdentities, UserSettings userSettings, SessionNotify sessionNotify)
        {
            _fileSystemState = fileSystemState;
            _knownIdentities = knownIdentities;
            _userSettings = userSettings;
            _sessionNotify = sessionNotify;

            LogOnLogOff = new AsyncDelegateAction<object?>(o => LogOnLogOffAsync());
            AskForLogOnPassphrase = new AsyncDelegateAction<LogOnIdentity?>(identity => AskForLogOnPassphraseAsync(identity ?? LogOnIdentity.Empty));
            LogOnAsync = new AsyncDelegateAction<object?>(o => _knownIdentities.IsLoggedOn ? Task.CompletedTask : AskForLogOnPassphraseAsync(LogOnIdentity.Empty));
            LogOff = new AsyncDelegateAction<object?>(o => _knownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty), o => Task.FromResult(_knownIdentities.IsLoggedOn));
        }

        /// <summary>
        /// Asks for a passphrase and signs in, unless someone is signed in already.
        /// </summary>
        public IAsyncAction LogOnAsync { get; }

        /// <summary>
        /// Signs out; it can run only while someone is signed in.
        /// </summary>
        public IAsyncAction LogOff { get; }

        /// <summary>
        /// Asks the front end for an address and a passphrase.
        /// </summary>
        public Func<LogOnEventArgs, Task>? LoggingOnAsync { get; set; }

        /// <summary>
        /// Asks the front end for the second factor of an account that has one.
        /// </summary>
        public Func<LogOnEventArgs, Task>? LoggingOnWithTOTPAsync { get; set; }

        /// <summary>
        /// Signs out when someone is signed in, else asks for a passphrase and signs in.
        /// </summary>
        public IAsyncAction LogOnLogOff { get; }

        /// <summary>
        /// Asks for a passphrase and signs in with it; the parameter is the identity asked for, or
        /// Empty for any.
        /// </summary>
        public IAsyncAction AskForLogOnPassphrase { get; }

        /// <summary>
        /// The identity of the last sign-in, Empty when it was cancelled.
        /// </summary>
        public LogOnIdentity LogOnIdentity
        {
            get { return GetProperty<LogOnIdentity>(nameof(LogOnIdentity)) ?? LogOnIdentity.Empty; }
            private set { SetProperty(nameof(LogOnIdentity), value); }
        }

        private async Task LogOnLogOffAsync()
        {
            if (_knownIdentities.IsLoggedOn)
            {
                await _knownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty).ConfigureAwait(false);
                return;
            }
            await AskForLogOnPassphraseAsync(LogOnIdentity.Empty).ConfigureAwait(false);
        }

        private async Task AskForLogOnPassphraseAsync(LogOnIdentity identity)
        {
            LogOnEventArgs e = new LogOnEventArgs { UserEmail = identity.UserEmail != EmailAddress.Empty ? identity.UserEmail.Address : _userSettings.UserEmail };
            if (LoggingOnAsync != null)
            {
                await LoggingOnAsync(e).ConfigureAwait(false);
            }
            if (e.Cancel || e.Passphrase == Passphrase.Empty || !EmailAddress.TryParse(e.UserEmail, out EmailAddress email))
            {
                LogOnIdentity = LogOnIdentity.Empty;
                return;
            }

            // Continues where the sign-in was asked for (the user interface thread), which those
            // told of the sign-in may need.
            LogOnIdentity = await AccountKeyPair.WithKeyPairAsync(new LogOnIdentity(email, e.Passphrase));
            _userSettings.UserEmail = email.Address;
            _userSettings.IsFirstSignIn = false;
            await _knownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity).ConfigureAwait(false);
        }
    }
}
