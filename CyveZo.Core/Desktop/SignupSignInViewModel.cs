using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.Common;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// What runs the sign-up and sign-in dialogs, and what they leave behind.
    /// </summary>
    public interface ISignIn
    {
        string UserEmail { get; set; }

        bool StopAndExit { get; set; }

        ApiVersion Version { get; set; }

        bool IsSigningIn { get; set; }

        Task SignIn();

        Task DialogsAsync(ISignIn authenticationHandler);
    }

    /// <summary>
    /// The name of a text resource, to be read in the language shown when it is read.
    /// </summary>
    public class NameOf
    {
        public NameOf(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// Step by step from an e-mail address to a signed-in user: asks for the address when there is
    /// none, then, by the status of its account, signs up and verifies a new account (online), or
    /// creates one on this device (offline), and at last signs in. The front end does each step in
    /// its own dialogs through the events and delegates here; a step it cancels ends the sequence.
    /// The steps continue on the caller's (user interface) thread, where the dialogs must run.
    /// </summary>
    public class SignupSignInViewModel : ViewModelBase
    {
        private readonly ISignIn _signIn;

        public SignupSignInViewModel(ISignIn signIn, NameOf welcomeMessage, NameOf startTrialMessage)
        {
            _signIn = signIn ?? throw new ArgumentNullException(nameof(signIn));
            WelcomeMessage = welcomeMessage;
            StartTrialMessage = startTrialMessage;
            Version = ApiVersion.Zero;
            DoAll = new AsyncDelegateAction<object?>(o => DoAllAsync());
        }

        /// <summary>
        /// The text resource to greet a new user with.
        /// </summary>
        public NameOf WelcomeMessage { get; }

        /// <summary>
        /// The text resource that offers a new user the trial.
        /// </summary>
        public NameOf StartTrialMessage { get; }

        public string UserEmail
        {
            get { return GetProperty<string>(nameof(UserEmail)) ?? string.Empty; }
            set { SetProperty(nameof(UserEmail), value ?? string.Empty); }
        }

        public ApiVersion Version
        {
            get { return GetProperty<ApiVersion>(nameof(Version)); }
            set { SetProperty(nameof(Version), value); }
        }

        /// <summary>
        /// True when the user chose to stop at the first step: the program is to end.
        /// </summary>
        public bool StopAndExit
        {
            get { return GetProperty<bool>(nameof(StopAndExit)); }
            set { SetProperty(nameof(StopAndExit), value); }
        }

        /// <summary>
        /// True when the account of the address turned out to be verified already.
        /// </summary>
        public bool AlreadyVerified
        {
            get { return GetProperty<bool>(nameof(AlreadyVerified)); }
            set { SetProperty(nameof(AlreadyVerified), value); }
        }

        /// <summary>
        /// Creates an account on this device, when the account server cannot be reached.
        /// </summary>
        public event Action<CancelEventArgs>? CreateAccount;

        /// <summary>
        /// Verifies a new account with the code sent to its address, and sets its password.
        /// </summary>
        public event Action<CancelEventArgs>? VerifyAccount;

        /// <summary>
        /// Brings the window back before the dialogs show.
        /// </summary>
        public event Func<Task>? RestoreWindow;

        /// <summary>
        /// Asks for the e-mail address.
        /// </summary>
        public Func<CancelEventArgs, Task>? RequestEmail { get; set; }

        /// <summary>
        /// Signs in with the address; asks for the password itself.
        /// </summary>
        public Func<Task>? SignInCommandAsync { get; set; }

        public IAsyncAction DoAll { get; }

        private async Task DoAllAsync()
        {
            _signIn.IsSigningIn = true;
            try
            {
                if (RestoreWindow != null)
                {
                    await RestoreWindow();
                }
                if (!EmailAddress.TryParse(UserEmail, out _))
                {
                    var e = new CancelEventArgs();
                    if (RequestEmail != null)
                    {
                        await RequestEmail(e);
                    }
                    if (e.Cancel || !EmailAddress.TryParse(UserEmail, out _))
                    {
                        StopAndExit = true;
                        return;
                    }
                }
                if (!await SignUpWhenNewAsync(EmailAddress.Parse(UserEmail)))
                {
                    return;
                }
                // The sign-in dialog offers the address kept in the settings.
                Resolve.UserSettings.UserEmail = UserEmail;
                if (SignInCommandAsync != null)
                {
                    await SignInCommandAsync();
                }
            }
            finally
            {
                _signIn.IsSigningIn = false;
            }
        }

        /// <summary>
        /// False when the user cancelled a step.
        /// </summary>
        private async Task<bool> SignUpWhenNewAsync(EmailAddress email)
        {
            TypeResolve.New<CyveZoOnlineState>().IsOnline = TypeResolve.New<IInternetState>().Connected;
            AccountStatus status;
            try
            {
                status = await TypeResolve.New<LogOnIdentity, IAccountService>(new LogOnIdentity(email, Passphrase.Empty)).Refresh().StatusAsync(email);
            }
            catch (OfflineApiException)
            {
                TypeResolve.New<CyveZoOnlineState>().IsOffline = true;
                status = AccountStatus.Unknown;
            }

            if (status.HasFlag(AccountStatus.Verified) || status.HasFlag(AccountStatus.LocalOnly))
            {
                AlreadyVerified = status.HasFlag(AccountStatus.Verified);
                return true;
            }

            var e = new CancelEventArgs();
            if (TypeResolve.New<CyveZoOnlineState>().IsOffline)
            {
                CreateAccount?.Invoke(e);
                return !e.Cancel;
            }

            if (status == AccountStatus.Unknown || status == AccountStatus.None)
            {
                await TypeResolve.New<LogOnIdentity, IAccountService>(new LogOnIdentity(email, Passphrase.Empty)).SignupAsync(email, CultureInfo.CurrentUICulture, string.Empty);
            }
            VerifyAccount?.Invoke(e);
            return !e.Cancel;
        }
    }
}
