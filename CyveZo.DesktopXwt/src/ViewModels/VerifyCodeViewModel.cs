/*
 * Backs the screen where a user enters the code sent to their email address to verify an account.
 * The email and the code are validated locally; the code must be exactly six digits once spaces
 * are removed, which happens as the user types. VerifyAccount sends the code to the REST API and
 * reports the outcome through ValidationError, using the codes declared here. CheckAccountStatus
 * asks the account service whether the address is already verified.
 */
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Extensions;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Common;
using System;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Api.Model;

namespace CyveZo.DesktopXwt.ViewModels
{
    public class VerifyCodeViewModel : ViewModelBase
    {
        /// <summary>
        /// These are the values written to ValidationError: 0 means success, 4 a malformed email, 5
        /// no network, and 9 a wrong or malformed code.
        /// </summary>
        private const int NoError = 0;

        private const int InvalidEmail = 4;

        private const int NoNetworkForVerification = 5;

        private const int SpecifiedWrongValue = 9;

        public string UserEmail
        {
            get { return GetProperty<string>("UserEmail"); }
            set { SetProperty<string>("UserEmail", value); }
        }

        public string VerificationCode
        {
            get { return GetProperty<string>("VerificationCode"); }
            set { SetProperty<string>("VerificationCode", value); }
        }

        public bool AlreadyVerified
        {
            get { return GetProperty<bool>("AlreadyVerified"); }
            set { SetProperty<bool>("AlreadyVerified", value); }
        }

        public IAsyncAction CheckAccountStatus
        {
            // Each read returns a new action object.
            get { return new AsyncDelegateAction<object>((o) => CheckAccountActionAsync()); }
        }

        public IAsyncAction VerifyAccount
        {
            get { return new AsyncDelegateAction<object>((o) => VerifyAccountActionAsync()); }
        }

        public VerifyCodeViewModel(EmailAddress emailAddress)
        {
            InitializePropertyValues(emailAddress);
            BindPropertyChangedEvents();
        }

        private void InitializePropertyValues(EmailAddress emailAddress)
        {
            UserEmail = emailAddress.Address;
            VerificationCode = string.Empty;
        }

        private void BindPropertyChangedEvents()
        {
            BindPropertyChangedInternal<string>("VerificationCode", (code) =>
            {
                // For example, "123 456" is stored as "123456", so the validation below sees the
                // code without spaces.
                VerificationCode = code.Replace(" ", string.Empty);
            });
        }

        protected override Task<bool> ValidateAsync(string columnName)
        {
            return Task.FromResult(ValidateInternal(columnName));
        }

        private bool ValidateInternal(string columnName)
        {
            switch (columnName)
            {
                case "UserEmail":
                    // An invalid address sets error 4 and fails; a valid one falls through to
                    // return true without clearing an earlier error.
                    if (!UserEmail.IsValidEmail())
                    {
                        ValidationError = InvalidEmail;
                        return false;
                    }
                    break;

                case "VerificationCode":
                    // Needs exactly six characters, each passing Char.IsDigit, which also accepts
                    // Unicode decimal digits beyond 0-9. For example, "12345" or "12a456" fails
                    // with error 9.
                    bool isCodeValid = VerificationCode.Length == 6 && VerificationCode.ToCharArray().All((c) => Char.IsDigit(c));
                    if (!isCodeValid)
                    {
                        ValidationError = SpecifiedWrongValue;
                    }
                    return isCodeValid;
            }

            // Other property names are not checked and always pass.
            return true;
        }

        private async Task CheckAccountActionAsync()
        {
            try
            {
                AccountStatus status = await TypeResolve.New<LogOnIdentity, IAccountService>(LogOnIdentity.Empty).Refresh().StatusAsync(EmailAddress.Parse(UserEmail));
                // AlreadyVerified is only ever set to true here. An unverified status or any
                // exception, including a failure to parse UserEmail, leaves it as it was.
                if (status.HasFlag(AccountStatus.Verified))
                {
                    AlreadyVerified = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private async Task VerifyAccountActionAsync()
        {
            // The identity carries an empty passphrase, so the API client is built from the email
            // address alone.
            LogOnIdentity identity = new LogOnIdentity(EmailAddress.Parse(UserEmail), Passphrase.Empty);
            CyveZoApiClient apiClient = new CyveZoApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout);

            try
            {
                // A false answer from the API means the code was rejected, and it maps to error 9.
                if (await apiClient.GetAllAccountsUserVerify(VerificationCode))
                {
                    ValidationError = NoError;
                }
                else
                {
                    ValidationError = SpecifiedWrongValue;
                }
            }
            catch (OfflineApiException olax)
            {
                TypeResolve.New<IReport>().Exception(olax);
                // Besides reporting the exception, this marks the application offline, so later
                // failures checked in the handler below are treated as network errors.
                TypeResolve.New<CyveZoOnlineState>().IsOffline = true;
                this.ValidationError = NoNetworkForVerification;
            }
            catch (Exception)
            {
                // Any other failure becomes error 5 if the application is already marked offline,
                // and error 9 otherwise.
                if (TypeResolve.New<CyveZoOnlineState>().IsOffline)
                {
                    ValidationError = NoNetworkForVerification;
                }
                else
                {
                    ValidationError = SpecifiedWrongValue;
                }
            }
        }
    }
}
