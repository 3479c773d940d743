using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Utility;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core.Authenticator.Service;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels.Authentication
{
    /// <summary>
    /// The second-factor page of signing in: the factors the account has, the one chosen, the code
    /// typed, and whether this device is to be remembered. The page is left with PageResult: OK
    /// once a right code is verified, Cancel when the user gives up.
    /// </summary>
    public class MultiFactorAuthViewModel : ViewModelBase
    {
        /// <summary>
        /// The days a device may be remembered for, as offered.
        /// </summary>
        private static readonly int[] RememberDays = { 1, 7, 30 };

        private LogOnIdentity _identity = LogOnIdentity.Empty;

        /// <summary>
        /// The factors enabled for the account signing in.
        /// </summary>
        public MultiFactorAuthType MultiFactorAuthType
        {
            get { return GetProperty<MultiFactorAuthType>(nameof(MultiFactorAuthType)); }
            set { SetProperty(nameof(MultiFactorAuthType), value); }
        }

        public MultiFactorAuthType SelectedMFAType
        {
            get { return GetProperty<MultiFactorAuthType>(nameof(SelectedMFAType)); }
            set { SetProperty(nameof(SelectedMFAType), value); }
        }

        // No [Required]: the sign-in pages validate the form before they take a typed code, and
        // the code starts empty.
        [RegularExpression("^[0-9]{6}$")]
        public string? OneTimePassword
        {
            get { return GetProperty<string?>(nameof(OneTimePassword)); }
            set { SetProperty(nameof(OneTimePassword), value); }
        }

        public bool RememberMeOnMFA
        {
            get { return GetProperty<bool>(nameof(RememberMeOnMFA)); }
            set { SetProperty(nameof(RememberMeOnMFA), value); }
        }

        /// <summary>
        /// The days this device is remembered for when RememberMeOnMFA is set.
        /// </summary>
        public int MFARememberInOption
        {
            get { return GetProperty<int>(nameof(MFARememberInOption)); }
            set { SetProperty(nameof(MFARememberInOption), value); }
        }

        /// <summary>
        /// The device remembered; empty when it is not to be.
        /// </summary>
        public string UserDevice
        {
            get { return GetProperty<string>(nameof(UserDevice)) ?? string.Empty; }
            set { SetProperty(nameof(UserDevice), value ?? string.Empty); }
        }

        public string ErrorMessage
        {
            get { return GetProperty<string>(nameof(ErrorMessage)) ?? string.Empty; }
            set { SetProperty(nameof(ErrorMessage), value ?? string.Empty); }
        }

        public DialogResult PageResult
        {
            get { return GetProperty<DialogResult>(nameof(PageResult)); }
            set { SetProperty(nameof(PageResult), value); }
        }

        /// <summary>
        /// The choices of how long this device is remembered: the text shown, and the days.
        /// </summary>
        public IEnumerable<KeyValuePair<string, int>> RememberMFAUntillList()
        {
            return RememberDays.Select(days => new KeyValuePair<string, int>($"{days} {Resource.DaysText}", days));
        }

        /// <summary>
        /// Readies the page for the identity signing in. False when its account asks for no second
        /// factor (or the passphrase is not the account's), so the page need not be shown.
        /// </summary>
        public async Task<bool> StartAsync(LogOnIdentity identity)
        {
            MultiFactorAuthType required = await TypeResolve.New<IMultiFactorAuthService>().RequiredAsync(identity).ConfigureAwait(false);
            if (required == MultiFactorAuthType.None)
            {
                return false;
            }
            _identity = identity;
            MultiFactorAuthType = required;
            SelectedMFAType = MultiFactorAuthType.None;
            OneTimePassword = string.Empty;
            RememberMeOnMFA = false;
            MFARememberInOption = RememberDays.Last();
            UserDevice = string.Empty;
            ErrorMessage = string.Empty;
            PageResult = DialogResult.None;
            return true;
        }

        /// <summary>
        /// Asks the server to send a code by the chosen factor (e-mail or SMS).
        /// </summary>
        public async Task SendOTPAsync()
        {
            try
            {
                if (!await TypeResolve.New<IMultiFactorAuthService>().SendCodeAsync(_identity, SelectedMFAType).ConfigureAwait(false))
                {
                    ErrorMessage = "No code can be sent that way for this account.";
                }
            }
            catch (ApiException aex)
            {
                ErrorMessage = aex.Message;
            }
            UpdateViewState();
        }

        /// <summary>
        /// Checks the code of the factor; a right one leaves the page with OK, a wrong one keeps
        /// it with ErrorMessage telling so.
        /// </summary>
        public async Task VerifyMFAOtpAsync(string otp, MultiFactorAuthType type)
        {
            bool remember = RememberMeOnMFA && UserDevice.Length > 0;
            try
            {
                if (await TypeResolve.New<IMultiFactorAuthService>().TOTPAsync(_identity, otp ?? string.Empty, type, remember ? UserDevice : string.Empty, remember ? MFARememberInOption : 0).ConfigureAwait(false))
                {
                    OneTimePassword = string.Empty;
                    PageResult = DialogResult.OK;
                }
                else
                {
                    ErrorMessage = "The code is not right, or it has expired.";
                }
            }
            catch (ApiException aex)
            {
                ErrorMessage = aex.Message;
            }
            UpdateViewState();
        }
    }
}
