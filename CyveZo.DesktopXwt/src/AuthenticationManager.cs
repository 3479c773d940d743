/*
 * Drives the desktop sign-in flow and answers logon requests from the file-operation view model
 * with modal dialogs. The constructor hooks the identity view model's logon callback and starts
 * loading the API version in the background. SignIn waits for that load, then runs the
 * sign-up/sign-in view model through its account creation, email, verification and sign-in
 * dialogs. Logon requests go either to a file-passphrase prompt or to the account sign-in dialog.
 * The account dialog also offers a reset that wipes the settings and restarts the application.
 */
using System;
using System.Threading.Tasks;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Extensions;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Utility;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.DesktopXwt.Views;
using Xwt;

namespace CyveZo.DesktopXwt
{
    public class AuthenticationManager : ISignIn
    {
        /// <summary>
        /// The file operation view model object
        /// </summary>
        private FileOperationViewModel _fileOperationViewModel;

        /// <summary>
        /// The root view model object
        /// </summary>
        private RootViewModel _rootViewModel;

        /// <summary>
        /// Started by the constructor and awaited by SignIn, so Version is filled in before the
        /// sign-in dialogs read it.
        /// </summary>
        private readonly Task _initializationTask;

        public string UserEmail { get; set; }

        public bool StopAndExit { get; set; }

        public ApiVersion Version { get; set; }

        public bool IsSigningIn { get; set; }

        /// <summary>
        /// Construct an instance with specified params
        /// </summary>
        /// <param name="rootViewModel">the root view model object.</param>
        public AuthenticationManager(RootViewModel rootViewModel)
        {
            rootViewModel = Guard.CheckIsNotNull(rootViewModel, nameof(rootViewModel));

            _rootViewModel = rootViewModel;
            // Assigned before BindToFileOperationViewModel, which reads this field to reach the
            // identity view model.
            _fileOperationViewModel = rootViewModel.FileOperationViewModel;
            BindToFileOperationViewModel();

            // Not awaited here, so constructing the manager does not wait for a network call. Any
            // ApiException is handled inside LoadVersion.
            _initializationTask = LoadVersion();
        }

        private async Task LoadVersion()
        {
            try
            {
                // The cache returns the stored value for this key or runs the delegate to fetch
                // it. The delegate asks the global API for the version, passing the OS version
                // string and this assembly's version.
                var version = await TypeResolve.New<ICache>().GetItemAsync(CacheKey.RootKey.Subkey("AuthenticationManager_ApiVersion"),
                    delegate () { return TypeResolve.New<GlobalApiClient>().ApiVersionAsync(System.Environment.OSVersion.VersionString, TypeResolve.New<AboutAssembly>().AssemblyVersion); });
                Version = version;
            }
            catch (ApiException apiex)
            {
                await apiex.HandleApiExceptionAsync();
                // On an API failure the exception handler runs first, then Version falls back to
                // ApiVersion.Zero so later code still gets a value.
                Version = ApiVersion.Zero;
            }
        }

        private void BindToFileOperationViewModel()
        {
            // Replaces any earlier handler with one that forwards each logon request to
            // HandleLogOn on the UI thread.
            _fileOperationViewModel.IdentityViewModel.LoggingOnAsync = async delegate (LogOnEventArgs e)
            {
                // When dialogs are displayed by this code the dialogs need to be on the main ui thread
                // or they are non-modal to their main windows, and there is no current way to DialogRun
                // modaless dialogs in MonoDevelop.
                await TypeResolve.New<IUIThread>().SendToAsync(async delegate
                {
                    await HandleLogOn(e);
                });
            };
        }

        /// <summary>
        /// The shutdown check must come after DialogsAsync, because StopAndExit is only updated
        /// through the binding made there.
        /// </summary>
        public async Task SignIn()
        {
            await _initializationTask;
            await DialogsAsync(this);

            if (StopAndExit)
            {
                await _rootViewModel.ShutdownAndExit.ExecuteAsync(null);
            }
        }

        public async Task DialogsAsync(ISignIn authenticationHandler)
        {
            // The view model starts from the stored user email and the version loaded at startup,
            // and uses the handler passed in as its ISignIn.
            SignupSignInViewModel viewModel = new SignupSignInViewModel(authenticationHandler, new NameOf("WelcomeToCyveZoForMac"), new NameOf("MessageAskAboutStartTrialForMac"))
            {
                UserEmail = TypeResolve.New<UserSettings>().UserEmail,
                Version = Version,
            };

            // These bindings copy the view model's UserEmail and StopAndExit back onto this
            // manager as they change.
            viewModel.BindPropertyChanged(nameof(viewModel.UserEmail), (string email) => { UserEmail = email; });
            viewModel.BindPropertyChanged(nameof(viewModel.StopAndExit), (bool stop) => { StopAndExit = stop; });

            viewModel.CreateAccount += async delegate (System.ComponentModel.CancelEventArgs e)
            {
                // Parses the manager's UserEmail, which the binding above keeps equal to the view
                // model's email.
                CreateNewAccountViewModel createNewAccountViewModel = new CreateNewAccountViewModel(string.Empty, EmailAddress.Parse(UserEmail));
                var command = CreateOfflineAccountDialogView.Show(createNewAccountViewModel);
                if (command != CyveZoDialog.Ok)
                {
                    e.Cancel = true;
                }
            };

            viewModel.RequestEmail = async delegate (System.ComponentModel.CancelEventArgs e)
            {
                var accountEmailViewModel = new AccountEmailViewModel { UserEmail = viewModel.UserEmail };
                var emailCommand = EmailDialogView.Show(accountEmailViewModel);
                if (emailCommand != CyveZoDialog.Ok)
                {
                    e.Cancel = true;
                    return;
                }

                viewModel.UserEmail = accountEmailViewModel.UserEmail;
            };

            // Verification takes two dialogs: first the code, then the password, which carries the
            // code over. Cancelling either one cancels the step and clears the view model's email.
            viewModel.VerifyAccount += async delegate (System.ComponentModel.CancelEventArgs e)
            {
                var verifyCodeViewModel = new VerifyCodeViewModel(EmailAddress.Parse(viewModel.UserEmail));
                // Both dialogs can report that the account is already verified, and that state is
                // pushed into the sign-in view model.
                verifyCodeViewModel.BindPropertyChanged("AlreadyVerified", (bool verified) => { viewModel.AlreadyVerified = verified; });
                var verifyCodeCommand = VerifyCodeDialogView.Show(verifyCodeViewModel);
                if (verifyCodeCommand != CyveZoDialog.Ok)
                {
                    e.Cancel = true;
                    viewModel.UserEmail = null;
                    return;
                }

                var setAccountPasswordViewModel = new VerifyAccountViewModel(EmailAddress.Parse(viewModel.UserEmail)) { VerificationCode = verifyCodeViewModel.VerificationCode };
                setAccountPasswordViewModel.BindPropertyChanged("AlreadyVerified", (bool verified) => { viewModel.AlreadyVerified = verified; });
                var verifyAccountCommand = SetPasswordDialogView.Show(setAccountPasswordViewModel);
                if (verifyAccountCommand != CyveZoDialog.Ok)
                {
                    e.Cancel = true;
                    viewModel.UserEmail = null;
                    return;
                }
            };

            // Sign-in runs the logon command of the same IdentityViewModel whose LoggingOnAsync
            // hook was bound in the constructor.
            viewModel.SignInCommandAsync = ExecuteSignInCommand;

            viewModel.RestoreWindow += delegate () { return Constant.CompletedTask; };

            // DoAll runs the whole sign-up/sign-in sequence, and the handlers attached above run
            // as it raises them.
            await viewModel.DoAll.ExecuteAsync(null);
        }


        private async Task ExecuteSignInCommand()
        {
            await _fileOperationViewModel.IdentityViewModel.LogOnAsync.ExecuteAsync(null);
        }

        private async Task HandleLogOn(LogOnEventArgs e)
        {
            await HandleExistingLogOn(e);
        }

        private async Task HandleExistingLogOn(LogOnEventArgs e)
        {
            // A file passphrase is asked for only when a file is named and either no user email is
            // stored or an identity is already logged on. For example, a file with a stored email
            // and nobody logged on goes to the account dialog instead.
            if (!String.IsNullOrEmpty(e.EncryptedFileFullName) && (String.IsNullOrEmpty(Resolve.UserSettings.UserEmail) || Resolve.KnownIdentities.IsLoggedOn))
            {
                await HandleExistingLogOnForEncryptedFile(e);
            }
            else
            {
                await HandleExistingAccountLogOn(e);
            }
        }

        private static async Task HandleExistingLogOnForEncryptedFile(LogOnEventArgs e)
        {
            FilePasswordViewModel viewModel = new FilePasswordViewModel(e.EncryptedFileFullName);

            var command = FilePasswordDialogView.Show(viewModel);
            // Cleared whatever the outcome of the dialog.
            e.IsAskingForPreviouslyUnknownPassphrase = false;
            // Cancelling the dialog and confirming an empty passphrase both cancel the logon.
            if (command != CyveZoDialog.Ok || viewModel.Passphrase == Passphrase.Empty)
            {
                e.Cancel = true;
                return;
            }
            e.Passphrase = viewModel.Passphrase;
        }

        private async Task HandleExistingAccountLogOn(LogOnEventArgs e)
        {
            var viewModel = new LogOnAccountViewModel(TypeResolve.New<UserSettings>(), e.EncryptedFileFullName);

            var command = SignInDialogView.Show(viewModel);

            // After a reset request the method returns without setting Cancel or a passphrase,
            // whichever answer the warning popup got.
            if (command == CyveZoDialog.Reset)
            {
                await ResetAllSettingsAndExit();
                return;
            }
            if (command == CyveZoDialog.Cancel)
            {
                e.Cancel = true;
                return;
            }
            // An empty password leaves the event untouched, so it is neither cancelled nor given a
            // passphrase or email.
            if (viewModel.PasswordText.Length == 0)
            {
                return;
            }
            e.Passphrase = new Passphrase(viewModel.PasswordText);
            e.UserEmail = viewModel.UserEmail;
        }

        /// <summary>
        /// Nothing happens unless the warning popup is confirmed with Ok. Background work is shut
        /// down before the settings are cleared. A new process is started with "--start" before the
        /// current application exits.
        /// </summary>
        private async Task ResetAllSettingsAndExit()
        {
            var reset = await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.OkCancel, Content.Properties.Resources.WarningTitle, Content.Properties.Resources.ResetAllSettingsWarningText);
            if (reset == PopupButtons.Ok)
            {
                await new ApplicationManager().ShutdownBackgroundSafe();
                await new ApplicationManager().ClearAllSettings();
                TypeResolve.New<IRuntimeEnvironment>().IsFirstInstance = false;
                TypeResolve.New<IRuntimeEnvironment>().RunApp("--start");
                TypeResolve.New<IUIThread>().ExitApplication();
            }
        }
    }
}
