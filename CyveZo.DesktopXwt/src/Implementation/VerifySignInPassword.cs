using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Views.Options;
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.DesktopXwt.Implementation
{
    /// <summary>
    /// Platform agnostic proxy to platform dependent dialog presentation
    /// </summary>
    public class VerifySignInPassword : VerifySignInPasswordBase
    {
        /// <summary>
        /// Dialog to display
        /// </summary>
        /// <param name="description">A description of why this dialog is shown (the use case).</param>
        /// <returns>True if the results are accepted, that is user pressed positive button.</returns>
        protected override bool VerifyDialog(string description)
        {
            // The password is checked against the default encryption identity; only an Ok result
            // counts as verified, any other dialog result gives false.
            var result = OptionPasswordVerificationView.Show(new VerifySignInPasswordViewModel(TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity), description);

            return result == CyveZoDialog.Ok;
        }
    }
}
