using System.Threading.Tasks;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.Services
{
    /// <summary>
    /// Joins the engine's sign-in to the front end's pages: asked for a passphrase, it shows the
    /// sign-in page and answers with what the page was left with.
    /// </summary>
    public class LogOnService
    {
        private readonly LogOnViewModel _logOnViewModel;

        private readonly RegisterViewModel _registerViewModel;

        private readonly MainViewModel _mainViewModel;

        public LogOnService(LogOnViewModel logOnViewModel, RegisterViewModel registerViewModel, MainViewModel mainViewModel)
        {
            _logOnViewModel = logOnViewModel;
            _registerViewModel = registerViewModel;
            _mainViewModel = mainViewModel;
        }

        /// <summary>
        /// Asks for a sign-in unless someone is signed in.
        /// </summary>
        public async Task SignInAsync()
        {
            if (Resolve.KnownIdentities.IsLoggedOn)
            {
                return;
            }
            await _logOnViewModel.FileOperationViewModel.IdentityViewModel.LogOnLogOff.ExecuteAsync(null).ConfigureAwait(false);
        }

        /// <summary>
        /// Shows the sign-in page for the request; a page left other than with OK cancels it.
        /// </summary>
        public async Task HandleLogOn(LogOnEventArgs e)
        {
            LogOnAccountViewModel form = _logOnViewModel.LogOnAccountModel;
            if (e.UserEmail.Length > 0)
            {
                form.UserEmail = e.UserEmail;
            }
            form.EncryptedFileFullName = e.EncryptedFileFullName;
            form.PasswordText = string.Empty;

            DialogResult result = await _logOnViewModel.ShowLogOnPageAsync().ConfigureAwait(false);
            if (result == DialogResult.Create)
            {
                await _registerViewModel.ShowDialog(string.Empty, form.Identity.UserEmail).ConfigureAwait(false);
                if (_registerViewModel.DialogResult == DialogResult.OK)
                {
                    form.UserEmail = _registerViewModel.CreateAccountModel.UserEmail;
                }
                result = await _logOnViewModel.ShowLogOnPageAsync().ConfigureAwait(false);
            }
            if (result != DialogResult.OK)
            {
                e.Cancel = true;
                return;
            }
            e.UserEmail = form.UserEmail;
            e.Passphrase = form.Passphrase;
        }

        /// <summary>
        /// The second factor is asked on the sign-in page itself, so this is a sign-in request.
        /// </summary>
        public Task HandleExistingAccountLogOnWithTOTP(LogOnEventArgs e)
        {
            return HandleLogOn(e);
        }
    }
}
