namespace CyveZo.App.Entitlement.Contracts
{
    /// <summary>
    /// A feature whose uses the free plan counts. The front ends name some meters in more than one
    /// way; names of the same meter share one count.
    /// </summary>
    public enum FeatureKey
    {
        FileEncryption,
        Encryption,
        EncryptOperation,
        KeyShare,
        CreateShare,
        PasswordEntry,
        PasswordManager,
        SecuredMessage,
        MessagesSent,
    }
}
