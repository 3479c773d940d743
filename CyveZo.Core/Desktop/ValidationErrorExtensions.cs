/*
 * Turns the int ValidationError code of a form into the Resources text shown beneath it.
 */
using CyveZo.Content.Properties;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.Core.Extensions
{
    public static class ValidationErrorExtensions
    {
        /// <summary>
        /// The message to show for a form's ValidationError, in the language shown.
        /// </summary>
        public static string ToValidationMessage(this int validationError)
        {
            // The int is cast to the enum with no range check. None gives an empty string, and any
            // value without a case here, including numbers outside the enum, gives UnknownError.
            // EmptyPassword is shown with the password-policy text.
            switch ((ValidationError)validationError)
            {
                case ValidationError.None:
                    return string.Empty;

                case ValidationError.WrongPassphrase:
                    return Resources.WrongPassphrase;

                case ValidationError.OfflineOrLocal:
                    return Resources.NoInternetErrorMessage;

                case ValidationError.EmptyPassword:
                    return Resources.PasswordPolicyViolation;

                case ValidationError.VerificationMismatch:
                    return Resources.PassphraseVerificationMismatch;

                case ValidationError.WrongVerificationCode:
                    return Resources.WrongVerificationCode;

                default:
                    return Resources.UnknownError;
            }
        }
    }
}
