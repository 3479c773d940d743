/*
 * Runs the multi-factor step of sign-in through the injected LogOnViewModel's
 * MultiFactorAuthViewModel, which holds the selected method, the code, the error text and the
 * dialog result. The user picks one of the methods flagged in EnabledTypes and can ask for an
 * email or SMS code. A six-digit entry is stored only if the edit context accepts it, and is then
 * submitted for verification. Events from the view model re-render the component from
 * initialization until disposal.
 */
using CyveZo.App.Shared.Mobile.UI.Utility;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.UI.ViewModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using System.Linq;
using System;
using CyveZo.Api.Model;
using System.Threading.Tasks;
using System.Web;

using CyveZo.Content;

namespace CyveZo.App.Shared.Mobile.Components
{
    public partial class VerifyMFAComponent : ComponentBase, IDisposable
    {
        [Inject]
        private LogOnViewModel LogOnViewModel { get; set; } = null!;
        /// <summary>
        /// Bit flags: several methods can be enabled together, and each Is...Enabled property below
        /// tests one bit.
        /// </summary>
        public MultiFactorAuthType EnabledTypes { get; set; }
        private bool ShowOtherOptions { get; set; } = false;
        private bool IsAuthenticatorEnabled => EnabledTypes.HasFlag(MultiFactorAuthType.Authenticator);
        private bool IsEmailEnabled => EnabledTypes.HasFlag(MultiFactorAuthType.Email);
        private bool IsSmsEnabled => EnabledTypes.HasFlag(MultiFactorAuthType.Sms);
        /// <summary>
        /// Counts the set bits among the three methods, e.g. Authenticator|Sms gives 1 + 0 + 1 = 2,
        /// so true.
        /// </summary>
        private bool MoreThanOneEnabled => (IsAuthenticatorEnabled ? 1 : 0) + (IsEmailEnabled ? 1 : 0) + (IsSmsEnabled ? 1 : 0) > 1;
        /// <summary>
        /// True only for Email or Sms; Authenticator and None hide the generate button.
        /// </summary>
        private bool ShowGenerateButton => LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType == MultiFactorAuthType.Email || LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType == MultiFactorAuthType.Sms;
        private void ShowOtherOptionsMenu()
        {
            ShowOtherOptions = !ShowOtherOptions;
        }
        private void SelectMethod(MultiFactorAuthType method)
        {
            // None asks for a default. It acts only while nothing is selected, taking the first
            // enabled method in the order Authenticator, Email, Sms, e.g. Email|Sms selects Email,
            // or staying None if no flag is set.
            if (method == MultiFactorAuthType.None)
            {
                if (LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType != MultiFactorAuthType.None)
                    return;
                if (EnabledTypes.HasFlag(MultiFactorAuthType.Authenticator))
                    LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType = MultiFactorAuthType.Authenticator;
                else if (EnabledTypes.HasFlag(MultiFactorAuthType.Email))
                    LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType = MultiFactorAuthType.Email;
                else if (EnabledTypes.HasFlag(MultiFactorAuthType.Sms))
                    LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType = MultiFactorAuthType.Sms;
                else
                    LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType = MultiFactorAuthType.None;
                return;
            }
            // An explicit choice always replaces the current one and closes the options menu.
            LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType = method;
            ShowOtherOptions = false;
        }

        private Microsoft.AspNetCore.Components.ElementReference OtpInputRef;
        private EditContext editContext;
        bool IsOtpInvalid;

        private bool IsCodeValid()
        {
            // A null code gives null, which is not 6, so false. Otherwise all six characters must
            // pass char.IsDigit.
            if (LogOnViewModel.MultiFactorAuthViewModel.OneTimePassword?.Length == 6)
            {
                return LogOnViewModel.MultiFactorAuthViewModel.OneTimePassword.All(char.IsDigit);
            }
            return false;
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // Removed again in Dispose so later events do not re-render a disposed component.
            LogOnViewModel.MultiFactorAuthViewModel.OnUpdateViewState += UpdatePageState;
            // Validates the view model itself; ValidateCode does nothing while this is still null.
            editContext = new EditContext(LogOnViewModel.MultiFactorAuthViewModel);
        }

        public void Dispose()
        {
            LogOnViewModel.MultiFactorAuthViewModel.OnUpdateViewState -= UpdatePageState;
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
        }

        public void RedirectToMyRecoverTwoFactorPage()
        {
            BrowseUtility.RedirectToAccountWebUrl("{0}Home/RecoverTwoFactor");
        }

        public void RedirectToMFAGuidePage()
        {
            BrowseUtility.RedirectTo("https://product.example/information/guides/multifacor-authentication/");
        }

        private async void ValidateCode(ChangeEventArgs e)
        {
            // A null value becomes empty. Any length other than six, or any non-digit, leaves the
            // stored code unchanged.
            var newValue = e.Value?.ToString() ?? "";
            if (newValue.Length == 6)
            {
                if (newValue.All(char.IsDigit) && editContext != null)
                {
                    // The old value is kept so a code that fails the model's validation is rolled
                    // back.
                    var previous = LogOnViewModel.MultiFactorAuthViewModel.OneTimePassword;
                    LogOnViewModel.MultiFactorAuthViewModel.OneTimePassword = newValue;
                    if (!editContext.Validate())
                        LogOnViewModel.MultiFactorAuthViewModel.OneTimePassword = previous;
                }
            }
        }

        private async Task HandleValidSubmit()
        {
            // Device details are attached only when the user chose to be remembered.
            if (LogOnViewModel.MultiFactorAuthViewModel.RememberMeOnMFA)
            {
                LogOnViewModel.MultiFactorAuthViewModel.UserDevice = UI.Utility.Utility.GetCurrentDevice();
            }
            // Clears the last error so only this attempt's outcome is shown.
            LogOnViewModel.MultiFactorAuthViewModel.ErrorMessage = "";
            await LogOnViewModel.MultiFactorAuthViewModel.VerifyMFAOtpAsync(LogOnViewModel.MultiFactorAuthViewModel.OneTimePassword!, LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType);
        }

        private async Task GenerateOTP()
        {
            LogOnViewModel.MultiFactorAuthViewModel.ErrorMessage = "";
            await LogOnViewModel.MultiFactorAuthViewModel.SendOTPAsync();
        }

        private void OnCancelClick()
        {
            // Clears the code and the error so no stale input remains, then reports Cancel.
            LogOnViewModel.MultiFactorAuthViewModel.OneTimePassword = ""; LogOnViewModel.MultiFactorAuthViewModel.ErrorMessage = "";
            LogOnViewModel.MultiFactorAuthViewModel.PageResult = DialogResult.Cancel;
        }

        private void UpdatePageState()
        {
            // The event may fire outside the renderer's context, so StateHasChanged is routed
            // through InvokeAsync.
            InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }
    }
}
