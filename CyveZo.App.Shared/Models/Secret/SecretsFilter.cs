namespace CyveZo.App.Shared.Models.Secret
{
    /// <summary>
    /// The kind of secret a list is narrowed to; None shows every kind.
    /// </summary>
    public enum SecretsFilter
    {
        None,
        Password,
        Note,
        CreditCard,
    }
}
