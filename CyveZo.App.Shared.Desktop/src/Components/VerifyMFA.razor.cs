/*
 * Code-behind for the one-time-code step of sign-in, keeping its state on the injected
 * LogOnViewModel's MultiFactorAuthViewModel: the selected method, the entered code, the remembered
 * device, the error message and the page result. OnInitializedAsync subscribes to the view model's
 * OnUpdateViewState and builds the EditContext over it, and Dispose removes that handler so a
 * disposed component is not re-rendered. EnabledTypes flags decide which methods are offered, and
 * submitting, generating or cancelling each clear ErrorMessage before acting.
 */
using CyveZo.Api.Model;
using CyveZo.App.Shared.Desktop.Data;
using CyveZo.App.Shared.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Desktop.Components
{
    public partial class VerifyMFA : ComponentBase, IDisposable
    {

        [Inject]
        private LogOnViewModel LogOnViewModel { get; set; } = default!;
        [Inject]
        private IJSRuntime JSRuntime { get; set; } = default!;

        private bool IsWideScreen { get; set; } = false;
        ElementReference OtpInputRef;
        EditContext? editContext;
        public MultiFactorAuthType EnabledTypes { get; set; }
        private bool ShowOtherOptions { get; set; }
        private bool IsAuthenticatorEnabled =>
         EnabledTypes.HasFlag(MultiFactorAuthType.Authenticator);

        private bool IsEmailEnabled =>
            EnabledTypes.HasFlag(MultiFactorAuthType.Email);

        private bool IsSmsEnabled =>
            EnabledTypes.HasFlag(MultiFactorAuthType.Sms);

        /// <summary>
        /// Counts the enabled flags, e.g. Email|Sms gives 0+1+1 = 2, so true.
        /// </summary>
        private bool MoreThanOneEnabled =>
       (IsAuthenticatorEnabled ? 1 : 0) +
       (IsEmailEnabled ? 1 : 0) +
       (IsSmsEnabled ? 1 : 0) > 1;

        /// <summary>
        /// True only for Email or Sms; Authenticator or None hides the button.
        /// </summary>
        private bool ShowGenerateButton =>
LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType == MultiFactorAuthType.Email ||
LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType == MultiFactorAuthType.Sms;
        private bool IsOtpInvalid = false;
        private void ShowOtherOptionsMenu()
        {
            this.ShowOtherOptions = !this.ShowOtherOptions;
        }
        private void SelectMethod(MultiFactorAuthType method)
        {
            // None asks for a default: if a method is already selected it is kept unchanged.
            if (method == MultiFactorAuthType.None && LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType != MultiFactorAuthType.None)
            {
                // Do nothing
                return;
            }
            // With nothing selected, picks the first enabled method in the order Authenticator,
            // Email, Sms, e.g. Email|Sms selects Email; this path leaves ShowOtherOptions as it
            // was.
            if (method == MultiFactorAuthType.None)
            {
                if (EnabledTypes.HasFlag(MultiFactorAuthType.Authenticator))
                {
                    LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType = MultiFactorAuthType.Authenticator;
                }
                else if (EnabledTypes.HasFlag(MultiFactorAuthType.Email))
                {
                    LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType = MultiFactorAuthType.Email;
                }
                else if (EnabledTypes.HasFlag(MultiFactorAuthType.Sms))
                {
                    LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType = MultiFactorAuthType.Sms;
                }
                else
                {
                    LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType = MultiFactorAuthType.None;
                }
                return;
            }
            LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType = method;
            // An explicit choice also closes the other-options menu.
            ShowOtherOptions = false;
        }
        bool IsCodeValid()
        {
            // Requires exactly six characters, all digits; a null code makes the length check null
            // and so false, and "12345a" fails the digit check.
            if (LogOnViewModel.MultiFactorAuthViewModel.OneTimePassword?.Length == 6)
            {
                return LogOnViewModel.MultiFactorAuthViewModel.OneTimePassword.All(char.IsDigit);
            }
            return false;
        }
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            LogOnViewModel.MultiFactorAuthViewModel.OnUpdateViewState += UpdatePageState;
            editContext = new EditContext(LogOnViewModel.MultiFactorAuthViewModel);
        }
        public void Dispose()
        {
            LogOnViewModel.MultiFactorAuthViewModel.OnUpdateViewState -= UpdatePageState;
        }
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            // Runs after every render, not only the first, so focus returns to the element with id
            // verify-code-txtbox each time the component re-renders.
            await JSRuntime.InvokeVoidAsync("verifyFunctions.focusElement", "verify-code-txtbox");
        }
        public void RedirectToMyRecoverTwoFactorPage()
        {
            CyveZo.Core.BrowseUtility.RedirectToAccountWebUrl("{0}Home/RecoverTwoFactor");
        }

        public void RedirectToMFAGuidePage()
        {
            var url = "https://vendor.example/information/guides/multifacor-authentication/";
            CyveZo.Core.BrowseUtility.RedirectTo(url);

        }
        private async void ValidateCode(ChangeEventArgs e)
        {
            // A null input value becomes an empty string, which fails the length check.
            string otp = e.Value?.ToString() ?? "";
            if (otp.Length == 6)
            {
                bool isValid = otp.All(char.IsDigit);
                // Only six-digit input goes on; shorter or non-digit input leaves OneTimePassword
                // unchanged.
                if (isValid && editContext != null)
                {
                    // Call Validate to trigger data annotation validation
                    if (!editContext.Validate())
                    {
                        // Validate checks the model as it stands before this input is assigned; on
                        // failure the new code is not stored.
                        return;
                    }
                    LogOnViewModel.MultiFactorAuthViewModel.OneTimePassword = otp;
                }
            }
        }
        private async Task HandleValidSubmit()
        {
            // The current device is captured only when remember-me is set, otherwise UserDevice
            // keeps its prior value.
            if (LogOnViewModel.MultiFactorAuthViewModel.RememberMeOnMFA)
            {
                LogOnViewModel.MultiFactorAuthViewModel.UserDevice = CyveZo.App.Shared.Desktop.Data.Utility.GetCurrentDevice();
            }
            LogOnViewModel.MultiFactorAuthViewModel.ErrorMessage = "";
            // Sends the stored code with the selected method, so SelectMethod must have set a type
            // first.
            await LogOnViewModel.MultiFactorAuthViewModel.VerifyMFAOtpAsync(
             LogOnViewModel.MultiFactorAuthViewModel.OneTimePassword,
             LogOnViewModel.MultiFactorAuthViewModel.SelectedMFAType);
        }
        private async Task GenerateOTP()
        {
            LogOnViewModel.MultiFactorAuthViewModel.ErrorMessage = "";
            await LogOnViewModel.MultiFactorAuthViewModel.SendOTPAsync();
        }
        private void OnCancelClick()
        {
            LogOnViewModel.MultiFactorAuthViewModel.OneTimePassword = "";
            LogOnViewModel.MultiFactorAuthViewModel.ErrorMessage = "";
            // Clears the entered code and error before marking the page result as Cancel.
            LogOnViewModel.MultiFactorAuthViewModel.PageResult = CyveZo.App.Shared.Utility.DialogResult.Cancel;
        }
        void UpdatePageState()
        {
            // InvokeAsync marshals the re-render onto the component's dispatcher, since the view
            // model may raise the event outside it.
            InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }
    }
}
