/*
 * Runs a two-step sign-up flow: the user enters an email and receives a six-digit code, then
 * enters the code and a password, and on success is sent to the plan page. Flow state (step,
 * email, busy flag, resend timing) lives in the injected OnlineSignUpService, and form fields and
 * OTP digits live in SignUpViewModel. The component re-renders whenever the service raises
 * OnChange. JavaScript helpers under "sup2" handle paste, focus and scrolling, and call back into
 * HandleOtpPaste through a reference created at initialization. A background ticker polls the
 * service for the resend cooldown until it reaches zero or is cancelled.
 */
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.Services.Telemetry;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using CyveZo.Abstractions;

namespace CyveZo.App.Shared.Desktop.Components
{
    public partial class SignUpPage : ComponentBase, IDisposable
    {
        // ── Injected services ───────────────────────────────────────────
        [Inject] private NavigationManager Navigation { get; set; } = null!;
        [Inject] private IJSRuntime JSRuntime { get; set; } = null!;
        [Inject] private PasswordStrengthMeterViewModel StrengthMeter { get; set; } = null!;
        [Inject] private LogOnViewModel LogOnViewModel { get; set; } = null!;
        [Inject] private SwitchUserViewModel SwitchUserViewModel { get; set; } = null!;
        [Inject] private RegisterViewModel Register { get; set; } = null!;
        [Inject] private SignUpViewModel SignUpVm { get; set; } = null!;
        [Inject] private OnlineSignUpService SignUp { get; set; } = null!;
        // ── JS interop ref (for paste feature) ──────────────────────────
        private DotNetObjectReference<SignUpPage>? _dotNetRef;
        /// <summary>
        /// Set when the JS paste handler is attached on entering the Code or Password step, and
        /// cleared on return to Email so it is attached again next time.
        /// </summary>
        private bool _otpPasteAttached;

        // ── Auto-advance tracking (edge trigger: only on transition) ────
        private bool _allOtpFilledPrev;
        /// <summary>
        /// Blocks a second submit while VerifyAndContinueToPlanAsync is awaiting.
        /// </summary>
        private bool _isSubmitting;

        // ── Resend cooldown ticker ──────────────────────────────────────
        private int _resendSecondsLeft;
        /// <summary>
        /// Owns the running cooldown ticker, so a new ticker, BackToEmail or Dispose can stop it.
        /// </summary>
        private CancellationTokenSource? _cooldownCts;

        // ── Lifecycle ───────────────────────────────────────────────────
        protected override void OnInitialized()
        {
            // Clears any state left from an earlier visit before the page subscribes and renders.
            SignUp.Reset();
            SignUpVm.ResetForNewSession();
            _isSubmitting = false;
            SignUp.OnChange += OnSignUpChanged;
            // Passed to JS so the paste handler can call HandleOtpPaste, and released in Dispose.
            _dotNetRef = DotNetObjectReference.Create(this);
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await JSRuntime.InvokeVoidAsync("setTheme", TypeResolve.New<UserSettings>().DarkMode ? "dark" : "light");
            }

            // Both the Code and Password steps show the OTP boxes.
            var onOtpStep = SignUp.Step == SignUpStep.Code || SignUp.Step == SignUpStep.Password;

            // Attach OTP paste once when entering step 2
            if (!_otpPasteAttached && onOtpStep)
            {
                _otpPasteAttached = true;
                await JSRuntime.InvokeVoidAsync("sup2.attachOtpPaste", _dotNetRef);
            }
            else if (_otpPasteAttached && SignUp.Step == SignUpStep.Email)
            {
                _otpPasteAttached = false;
                _allOtpFilledPrev = false;
            }

            // Edge-trigger: scroll/focus to password section once when all OTP filled
            if (onOtpStep && SignUpVm.AllOtpFilled && !_allOtpFilledPrev)
            {
                _allOtpFilledPrev = true;
                await JSRuntime.InvokeVoidAsync("sup2.focusPassword");
            }
            // Clearing the flag once any box is emptied, for example by Backspace or a failed
            // verify, lets the focus jump fire again when the boxes are refilled.
            if (!SignUpVm.AllOtpFilled && _allOtpFilledPrev)
            {
                _allOtpFilledPrev = false;
            }
        }

        [JSInvokable]
        public void HandleOtpPaste(string digits)
        {
            // Always writes all six boxes: extra characters are ignored and missing ones clear
            // their box. For example, "1234" fills boxes 0–3, empties 4–5 and focuses box 4
            // (Min(4, 5)), while "123456" focuses box 5. Digits are taken as given, with no
            // filtering.
            for (var i = 0; i < 6; i++)
            {
                SignUpVm.OtpDigits[i] = i < digits.Length ? digits[i].ToString() : string.Empty;
            }
            // Called from JS outside the render cycle, so re-render and focus go through
            // InvokeAsync.
            InvokeAsync(StateHasChanged);
            InvokeAsync(() => FocusOtpBox(Math.Min(digits.Length, 5)));
        }

        // ── IDisposable ─────────────────────────────────────────────────
        public void Dispose()
        {
            // Unsubscribes so the service no longer calls into a disposed component.
            SignUp.OnChange -= OnSignUpChanged;
            _cooldownCts?.Cancel();
            _cooldownCts?.Dispose();
            _dotNetRef?.Dispose();
        }

        private void OnSignUpChanged()
        {
            // InvokeAsync marshals the re-render onto the component's dispatcher, whatever thread
            // raised the event.
            InvokeAsync(StateHasChanged);
        }

        // ── Actions ─────────────────────────────────────────────────────
        private async Task ContinueFromEmailAsync()
        {
            // The cooldown and the focus on the first box happen only if the code was sent.
            var ok = await SignUp.SendCodeAsync(SignUpVm.Email, SignUpVm.IsBusinessAccount);
            if (ok)
            {
                StartCooldownTicker();
                await FocusOtpBox(0);
            }
        }

        private void OnEmailInput(ChangeEventArgs e)
        {
            SignUpVm.Email = e.Value?.ToString() ?? string.Empty;

            // Suggest a business account when the domain is not a known free e-mail domain
            var atIdx = SignUpVm.Email.IndexOf('@');
            // Needs at least one character before the first '@' and one after it, so "a@" and
            // "@b.com" clear the suggestion.
            if (atIdx < 1 || atIdx >= SignUpVm.Email.Length - 1)
            {
                SignUpVm.BusinessEmailSuggested = false;
                return;
            }
            var domain = SignUpVm.Email[(atIdx + 1)..].ToLowerInvariant();
            SignUpVm.BusinessEmailSuggested = domain.Contains('.') &&
                !SignUpVm.IsFreeEmailDomain(domain);
        }

        private async Task OnEmailKeyDown(KeyboardEventArgs e)
        {
            if (e.Key == "Enter") await ContinueFromEmailAsync();
        }

        private void OnOtpInput(int idx, ChangeEventArgs e)
        {
            // Non-digit characters are dropped before any handling.
            var val = (e.Value?.ToString() ?? string.Empty).Where(char.IsDigit).ToArray();

            // Six digits arriving at once, as from autofill into any box, are spread across all
            // boxes.
            if (val.Length == 6)
            {
                // OTP autofill — distribute all 6 digits at once
                for (var i = 0; i < 6; i++) SignUpVm.OtpDigits[i] = val[i].ToString();
                InvokeAsync(() => FocusOtpBox(5));
                return;
            }

            // Only the last digit is kept, so typing into a filled box replaces it: a box holding
            // "3" that receives "37" becomes "7". Input with no digits empties the box.
            var digit = val.Length > 0 ? val[^1].ToString() : string.Empty;
            SignUpVm.OtpDigits[idx] = digit;

            // Focus moves on only when a digit was entered and this is not the last box.
            if (!string.IsNullOrEmpty(digit) && idx < 5)
                InvokeAsync(() => FocusOtpBox(idx + 1));
        }

        private async Task OnOtpKeyDown(int idx, KeyboardEventArgs e)
        {
            // Backspace in an empty box clears the previous box and moves back to it. In box 0 it
            // does nothing.
            if (e.Key == "Backspace" && string.IsNullOrEmpty(SignUpVm.OtpDigits[idx]) && idx > 0)
            {
                SignUpVm.OtpDigits[idx - 1] = string.Empty;
                await FocusOtpBox(idx - 1);
            }
            else if (e.Key == "Enter")
            {
                await VerifyCodeAsync();
            }
        }

        private async Task VerifyCodeAsync()
        {
            // The boxes are joined in order, and the result of verification is discarded here.
            var assembled = string.Concat(SignUpVm.OtpDigits);
            await SignUp.VerifyCodeAsync(assembled);
        }

        private async Task ResendCodeAsync()
        {
            var ok = await SignUp.ResendCodeAsync();
            if (ok) StartCooldownTicker();
        }

        private void BackToEmail()
        {
            // Stops the ticker, and saves and restores the email across both resets so the user
            // need not type it again.
            _cooldownCts?.Cancel();
            var email = SignUpVm.Email;
            SignUpVm.ResetStep2();
            SignUp.Reset();
            SignUpVm.Email = email;
        }

        private async Task VerifyAndContinueToPlanAsync()
        {
            if (SignUp.IsBusy || _isSubmitting) return;
            var code = string.Concat(SignUpVm.OtpDigits);
            // If the service rejects the password pair, nothing is submitted.
            if (!SignUp.CapturePassword(SignUpVm.Password, SignUpVm.ConfirmPassword)) return;
            _isSubmitting = true;
            // Re-renders so the busy state shows before the network await.
            await InvokeAsync(StateHasChanged);

            Register.CreateAccountModel.UserEmail = SignUp.Email;
            Register.CreateAccountModel.PasswordText = SignUp.Password;
            var verified = await SignUp.VerifyCodeAsync(code);
            if (!verified)
            {
                SignUpVm.ResetStep2();
                _isSubmitting = false;
                await InvokeAsync(StateHasChanged);
                await FocusOtpBox(0);
                return;
            }

            DesktopTelemetry.SignedUp(SignUpVm.IsBusinessAccount);

            SwitchUserViewModel.InitializeUserProfiles();
            SwitchUserViewModel.AddNewUser(SignUp.Email, string.Empty);
            LogOnViewModel.LogOnAccountModel.UserEmail = SignUp.Email;
            LogOnViewModel.LogOnAccountModel.ReadOnlyUserEmail = true;
            // Closes the sign-up dialog with OK after the new user profile and a read-only logon
            // email are set.
            Register.ShowSignUp = false;
            Register.DialogResult = DialogResult.OK;

            if (SignUpVm.IsBusinessAccount)
            {
                SignUp.SetBusinessInfo(SignUpVm.OrganizationName, SignUpVm.Country, SignUpVm.VatNumber);
            }
            else
            {
                SignUp.EFF = true;
            }

            _isSubmitting = false;
            Navigation.NavigateTo("/planAndPay");
        }

        private void TogglePassword() => SignUpVm.ShowPassword = !SignUpVm.ShowPassword;
        private void ToggleConfirmPassword() => SignUpVm.ShowConfirmPassword = !SignUpVm.ShowConfirmPassword;

        private void GoToLogin()
        {
            SignUp.Reset();
            Register.ShowSignUp = false;
            // Closes the dialog with Back, after resetting the service.
            Register.DialogResult = DialogResult.Back;
        }

        private async Task FocusOtpBox(int idx)
        {
            await JSRuntime.InvokeVoidAsync("sup2.focusOtp", idx);
        }

        private void StartCooldownTicker()
        {
            // Cancels any earlier ticker so only one runs at a time.
            _cooldownCts?.Cancel();
            _cooldownCts?.Dispose();
            _cooldownCts = new CancellationTokenSource();
            var token = _cooldownCts.Token;
            _ = Task.Run(async () =>
            {
                while (!token.IsCancellationRequested)
                {
                    // Reads the remaining time from the service on each pass rather than counting
                    // down locally.
                    var left = SignUp.SecondsUntilResend();
                    _resendSecondsLeft = left;
                    await InvokeAsync(StateHasChanged);
                    if (left <= 0) break;
                    // ContinueWith absorbs the cancellation of the delay, so the loop exits
                    // through its token check instead of throwing.
                    await Task.Delay(1000, token).ContinueWith(_ => { });
                }
            }, token);
        }
    }
}
