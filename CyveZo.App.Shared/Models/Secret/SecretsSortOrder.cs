namespace CyveZo.App.Shared.Models.Secret
{
    /// <summary>
    /// The order of a secrets list: None keeps the newest first, ByContent sorts by description.
    /// </summary>
    public enum SecretsSortOrder
    {
        None,
        ByContent,
    }
}
