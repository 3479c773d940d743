namespace CyveZo.App.Shared.Mobile.UI.ViewModels
{
    /// <summary>
    /// Steps run in declared order, so inserting a member shifts the values that follow.
    /// </summary>
    public enum RegistrationStep
    {
        InputEmail,       // Step 1: User enters email
        ActivationCode,   // Step 2: User enters activation code
        PasswordCreation, // Step 3: User creates password
    }
}
