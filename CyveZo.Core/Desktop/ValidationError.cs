namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// The values a form's ValidationError takes, as the forms set them.
    /// </summary>
    public enum ValidationError
    {
        None = 0,
        WrongPassphrase = 2,
        InvalidEmail = 4,
        OfflineOrLocal = 5,
        EmptyPassword = 6,
        VerificationMismatch = 7,
        WrongVerificationCode = 9,
    }
}
