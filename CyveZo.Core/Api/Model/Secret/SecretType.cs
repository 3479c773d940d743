namespace CyveZo.Api.Model.Secret
{
    /// <summary>
    /// The kind of a password manager secret. The screens name the kinds in more than one way, so
    /// the lower-case names, CreditCard and TextSecret are the same values under those names.
    /// </summary>
    public enum SecretType
    {
        Password = 1,
        Note = 2,
        Card = 3,
        password = Password,
        note = Note,
        card = Card,
        CreditCard = Card,
        TextSecret = Password,
    }
}
