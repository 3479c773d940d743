using System;
using System.Globalization;
using System.Threading.Tasks;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.App.Shared.Desktop.ViewModels;

namespace CyveZo.App.Shared.Desktop.Services
{
    /// <summary>
    /// Creates an account with the account server: the e-mail gets a verification code, the code
    /// and the chosen password make the account verified.
    /// </summary>
    public class OnlineSignUpService
    {
        /// <summary>
        /// How long a new code must wait after the last one was sent.
        /// </summary>
        private static readonly TimeSpan ResendDelay = TimeSpan.FromSeconds(60);

        private DateTime _codeSentUtc = DateTime.MinValue;

        public event Action? OnChange;

        public SignUpStep Step { get; private set; }

        public string Email { get; private set; } = string.Empty;

        public string Password { get; private set; } = string.Empty;

        public bool IsBusinessAccount { get; private set; }

        public bool IsBusy { get; private set; }

        public string ErrorMessage { get; private set; } = string.Empty;

        /// <summary>
        /// Set for a personal account once created.
        /// </summary>
        public bool EFF { get; set; }

        public string OrganizationName { get; private set; } = string.Empty;

        public string Country { get; private set; } = string.Empty;

        public string VatNumber { get; private set; } = string.Empty;

        public void Reset()
        {
            Step = SignUpStep.Email;
            Email = string.Empty;
            Password = string.Empty;
            ErrorMessage = string.Empty;
            IsBusy = false;
            _codeSentUtc = DateTime.MinValue;
            OnChange?.Invoke();
        }

        /// <summary>
        /// Creates the account, unless it exists, and sends it a code. An account already verified
        /// is told of and stays on the e-mail step.
        /// </summary>
        public async Task<bool> SendCodeAsync(string email, bool isBusinessAccount)
        {
            email = email.Trim();
            if (!EmailAddress.TryParse(email, out EmailAddress _))
            {
                return Fail(Resource.BadEmail);
            }
            return await CallAsync(async () =>
            {
                AccountStatus status = await Client(string.Empty).PostAllAccountsUserAsync(email, CultureInfo.CurrentUICulture, string.Empty);
                if (status == AccountStatus.Verified)
                {
                    return Fail(Resource.AlreadyVerifiedInfo);
                }
                Email = email;
                IsBusinessAccount = isBusinessAccount;
                _codeSentUtc = DateTime.UtcNow;
                Step = SignUpStep.Code;
                return true;
            });
        }

        public async Task<bool> ResendCodeAsync()
        {
            if (!CanResend())
            {
                return false;
            }
            return await SendCodeAsync(Email, IsBusinessAccount);
        }

        public bool CanResend()
        {
            return SecondsUntilResend() <= 0;
        }

        public int SecondsUntilResend()
        {
            return Math.Max(0, (int)Math.Ceiling((_codeSentUtc + ResendDelay - DateTime.UtcNow).TotalSeconds));
        }

        /// <summary>
        /// Keeps the password when it meets the rules and both entries match.
        /// </summary>
        public bool CapturePassword(string password, string confirmPassword)
        {
            if (!SignUpViewModel.MeetsRules(password))
            {
                return Fail(Resource.StrongPasswordAtleastText);
            }
            if (password != confirmPassword)
            {
                return Fail(Resource.PasswordsMatchMessage);
            }
            Password = password;
            ErrorMessage = string.Empty;
            return true;
        }

        /// <summary>
        /// Before a password is captured, only checks the code; after, sets the password with it,
        /// which verifies the account.
        /// </summary>
        public async Task<bool> VerifyCodeAsync(string code)
        {
            return await CallAsync(async () =>
            {
                CyveZoApiClient client = Client(Password);
                bool ok = Password.Length == 0 ? await client.GetAllAccountsUserVerify(code) : await client.PutAllAccountsUserPasswordAsync(code);
                if (!ok)
                {
                    return Fail(Resource.WrongPassphrase);
                }
                Step = Password.Length == 0 ? SignUpStep.Password : SignUpStep.Done;
                return true;
            });
        }

        public void SetBusinessInfo(string organizationName, string country, string vatNumber)
        {
            OrganizationName = organizationName;
            Country = country;
            VatNumber = vatNumber;
        }

        private CyveZoApiClient Client(string password)
        {
            return new CyveZoApiClient(new RestIdentity(Email, password), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout);
        }

        private async Task<bool> CallAsync(Func<Task<bool>> call)
        {
            IsBusy = true;
            ErrorMessage = string.Empty;
            OnChange?.Invoke();
            try
            {
                return await call();
            }
            catch (ApiException ex)
            {
                return Fail(ex.Message);
            }
            finally
            {
                IsBusy = false;
                OnChange?.Invoke();
            }
        }

        private bool Fail(string message)
        {
            ErrorMessage = message;
            OnChange?.Invoke();
            return false;
        }
    }
}
