/*
 * Drives the account-verification form. CheckAccountStatus asks the account service whether _email
 * is already verified, and VerifyAccount sends the typed code together with the new password from
 * the inherited fields. Both set AlreadyVerified, while VerifyAccount reports API failures and
 * refused codes in ErrorMessage. Password and verification checks come from NewPasswordViewModel,
 * so VerificationCode itself is never validated.
 */
using System;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Api.Model;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// Verifies a new account with the code the account server sent to its address, and gives the
    /// account its password.
    /// </summary>
    public class VerifyAccountViewModel : NewPasswordViewModel
    {
        private readonly EmailAddress _email;

        public VerifyAccountViewModel(EmailAddress email)
            : base(string.Empty, string.Empty)
        {
            // The password fields start empty, and a null address throws at once.
            _email = email ?? throw new ArgumentNullException(nameof(email));
            ErrorMessage = string.Empty;
            CheckAccountStatus = new AsyncDelegateAction<object?>(o => CheckAccountStatusAsync());
            VerifyAccount = new AsyncDelegateAction<object?>(o => VerifyAccountAsync());
        }

        public string VerificationCode
        {
            get { return GetProperty<string>(nameof(VerificationCode)) ?? string.Empty; }
            set { SetProperty(nameof(VerificationCode), value ?? string.Empty); }
        }

        /// <summary>
        /// True once the account server tells the account is verified.
        /// </summary>
        public bool AlreadyVerified
        {
            get { return GetProperty<bool>(nameof(AlreadyVerified)); }
            set { SetProperty(nameof(AlreadyVerified), value); }
        }

        /// <summary>
        /// Why the last verification failed, empty when it did not.
        /// </summary>
        public string ErrorMessage
        {
            get { return GetProperty<string>(nameof(ErrorMessage)) ?? string.Empty; }
            set { SetProperty(nameof(ErrorMessage), value ?? string.Empty); }
        }

        public IAsyncAction CheckAccountStatus { get; }

        public IAsyncAction VerifyAccount { get; }

        private async Task CheckAccountStatusAsync()
        {
            // The query uses an identity with the address and Passphrase.Empty. HasFlag counts any
            // status that has the Verified bit, whatever other bits it carries.
            AccountStatus status = await TypeResolve.New<LogOnIdentity, IAccountService>(new LogOnIdentity(_email, Passphrase.Empty)).Refresh().StatusAsync(_email).ConfigureAwait(false);
            // After ConfigureAwait(false) this assignment may run on a thread-pool thread rather
            // than the caller's.
            AlreadyVerified = status.HasFlag(AccountStatus.Verified);
        }

        private async Task VerifyAccountAsync()
        {
            ErrorMessage = string.Empty;
            try
            {
                // The identity carries the new PasswordText, and PasswordResetAsync receives the
                // code; a false result sets the mismatch message and leaves AlreadyVerified
                // unchanged.
                IAccountService service = TypeResolve.New<LogOnIdentity, IAccountService>(new LogOnIdentity(_email, new Passphrase(PasswordText)));
                if (!await service.PasswordResetAsync(VerificationCode).ConfigureAwait(false))
                {
                    ErrorMessage = "The verification code is not the one sent to " + _email.Address + ".";
                    return;
                }
                AlreadyVerified = true;
            }
            catch (ApiException ex)
            {
                // Only ApiException is caught and shown; any other exception propagates out of
                // VerifyAccountAsync.
                ErrorMessage = ex.Message;
            }
        }
    }
}
