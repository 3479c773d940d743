/*
 * Root page that picks one screen from the logon and sign-up view models' state and re-renders
 * when their events fire. OnInitialized copies the sign-up flag, records the starting logon state
 * and attaches handlers, and Dispose detaches the same four. Each handler marshals StateHasChanged
 * through InvokeAsync. After each render, OnAfterRenderAsync looks for a switch to logged on and
 * then shows a loader over HomePage for 450 ms.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Components;
using CyveZo.App.Shared.Desktop.Components.Pages;
using CyveZo.App.Shared.Desktop.Components.PopupDialog;
using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Common;
using CyveZo.Core;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using CyveZo.Content;

#nullable disable

namespace CyveZo.App.Windows.Components.Pages
{
    [Route("/")]
    public class IndexPage : ComponentBase, IDisposable
    {
        [Inject]
        private IJSRuntime JSRuntime { get; set; }

        [Inject]
        NavigationManager navigation { get; set; }

        [Inject]
        private RegisterViewModel Register { get; set; }

        [Inject]
        LogOnViewModel LogOnViewModel { get; set; }

        public bool ShowSignUp { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // Right-to-left only when the culture name is exactly "ar"; every other culture,
            // including regional variants, gets ltr.
            builder.AddAttribute(1, "dir", Resolve.UserSettings.CultureName == "ar" ? "rtl" : "ltr");

            // These two components are emitted before the branch, so they are present whichever
            // screen is chosen.
            builder.OpenComponent<ProcessIndicatorComponent>(2);
            builder.CloseComponent();
            builder.OpenComponent<ErrorReportPopup>(4);
            builder.CloseComponent();

            // Branch order is the priority: login dialog, then MFA, then sign-up, then the
            // account-setup check, then home, then the fallback loader.
            if (LogOnViewModel.IsVisible)
            {
                builder.OpenComponent<LoginPage>(5);
                builder.CloseComponent();
            }
            else if (!LogOnViewModel.IsVisible && LogOnViewModel.IsMfaEnabled)
            {
                LogOnViewModel.ProcessIndicator?.Dispose();
                builder.OpenComponent<VerifyMFA>(6);
                builder.CloseComponent();
            }
            else if (ShowSignUp)
            {
                // A fresh online-state object is resolved on every render, so the register/sign-up
                // choice follows the current offline flag.
                if (TypeResolve.New<CyveZoOnlineState>().IsOffline)
                {
                    builder.OpenComponent<RegisterPage>(7);
                    builder.CloseComponent();
                }
                else
                {
                    builder.OpenComponent<SignUpPage>(8);
                    builder.CloseComponent();
                }
            }
            else if (LogOnViewModel.IsLoggedOn && LogOnViewModel.IsCheckingAccountSetup)
            {
                // AddWaitLoader takes three sequence numbers, so 9 uses 9–11; the other calls
                // start at 13 and 16 to avoid overlap.
                AddWaitLoader(builder, 9);
            }
            else if (LogOnViewModel.IsLoggedOn)
            {
                builder.OpenComponent<HomePage>(12);
                builder.CloseComponent();

                // Emitted after HomePage so the overlay loader sits on top of it while
                // OnAfterRenderAsync holds the flag true.
                if (_postSignInOverlay)
                {
                    AddWaitLoader(builder, 13);
                }
            }
            else
            {
                LogOnViewModel.ProcessIndicator?.Dispose();
                // Arms the overlay for the case where logon later completes, so HomePage appears
                // under the loader the first time.
                _armPostSignInOverlay = true;
                AddWaitLoader(builder, 16);
                builder.OpenComponent<TryUpgradeDialog>(19);
                builder.CloseComponent();
            }

            builder.CloseElement();
        }

        /// <summary>
        /// Uses sequence, sequence+1 and sequence+2; for example, 16 fills 16–18, which is why
        /// TryUpgradeDialog starts at 19.
        /// </summary>
        private static void AddWaitLoader(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenComponent<AxLoader>(sequence);
            builder.AddComponentParameter(sequence + 1, "Mode", LoaderMode.Overlay);
            builder.AddComponentParameter(sequence + 2, "Message", Resource.ProgressIndicatorWaitMessage);
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            ShowSignUp = Register.ShowSignUp;
            base.OnInitialized();

            // Sets the baseline so that a page already logged on at start does not count as a
            // fresh logon after its first render.
            _wasLoggedOn = LogOnViewModel.IsLoggedOn;

            Register.OnVisibilityOfUserSignUpChanged += OnSignUpVisibilityChanged;
            LogOnViewModel.OnLogOnDialogVisibilityChanged += OnDialogVisibilityChanged;
            // Both dialog events share one handler, and the visibility value it receives does not
            // affect the result.
            LogOnViewModel.OnMFADialogVisibilityChanged += OnDialogVisibilityChanged;
            LogOnViewModel.OnAccountSetupCheckChanged += OnAccountSetupCheckChanged;
        }

        private async void OnSignUpVisibilityChanged(bool isVisible)
        {
            await UpdateSignUpPageVisibility(isVisible);
        }

        private async void OnDialogVisibilityChanged(bool isVisible)
        {
            await UpdatePageState(isVisible);
        }

        private void OnAccountSetupCheckChanged()
        {
            // The returned task is discarded, so the event raiser does not wait for the re-render.
            _ = InvokeAsync(StateHasChanged);
        }

        public void Dispose()
        {
            // Removes exactly the handlers added in OnInitialized, so the view models stop calling
            // into a disposed page.
            Register.OnVisibilityOfUserSignUpChanged -= OnSignUpVisibilityChanged;
            LogOnViewModel.OnLogOnDialogVisibilityChanged -= OnDialogVisibilityChanged;
            LogOnViewModel.OnMFADialogVisibilityChanged -= OnDialogVisibilityChanged;
            LogOnViewModel.OnAccountSetupCheckChanged -= OnAccountSetupCheckChanged;
        }
        /// <summary>
        /// Set by the fallback render branch and cleared when the overlay starts.
        /// </summary>
        private bool _armPostSignInOverlay;
        private bool _wasLoggedOn;
        /// <summary>
        /// True only while the post-sign-in loader is shown over HomePage.
        /// </summary>
        private bool _postSignInOverlay;

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Detect the LogOn → LoggedOn transition during the render that
            // rebuilt the home workspace.
            bool justLoggedOn = !_wasLoggedOn && LogOnViewModel.IsLoggedOn;
            // Updated before the check, so each later pass compares against this render's state.
            _wasLoggedOn = LogOnViewModel.IsLoggedOn;

            // The !_postSignInOverlay test stops re-entry, because the StateHasChanged below
            // causes another after-render pass while the flag is still true.
            if ((_armPostSignInOverlay || justLoggedOn) && LogOnViewModel.IsLoggedOn && !_postSignInOverlay)
            {
                _armPostSignInOverlay = false;
                _postSignInOverlay = true;
                await InvokeAsync(StateHasChanged);

                // Give the Home layout a brief moment to settle before
                // revealing the workspace again.
                await Task.Delay(450);

                // The render that follows finds the arm flag cleared and _wasLoggedOn true, so the
                // overlay does not start again.
                _postSignInOverlay = false;
                await InvokeAsync(StateHasChanged);
            }
            await base.OnAfterRenderAsync(firstRender);

        }
        /// <summary>
        /// The bool is ignored; both overloads only request a re-render.
        /// </summary>
        private async Task UpdatePageState(bool isShow = false)
        {
            await UpdatePageState();
        }

        private async Task UpdatePageState()
        {
            await InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }

        private async Task UpdateSignUpPageVisibility(bool showSignUp)
        {
            // Assigned before the re-render so BuildRenderTree reads the new value.
            ShowSignUp = showSignUp;
            await UpdatePageState();
        }


    }
}
